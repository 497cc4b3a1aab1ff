/*
 * Builds a 2D outline point by point while keeping its bounding box current, and decides whether
 * one outline lies inside another. In rejects early when the boxes do not overlap. Otherwise it
 * runs an even-odd crossing test for each of this outline's vertices against the other outline,
 * and accepts when at least 60% fall inside. Children is a list left for callers to fill.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Obmevan.Libs.Tessellator;

public class Polygon2
{
    private List<Vector2> _Points;
    private Bounds2 _Bounds;
    private List<Polygon2> _Children;
    
    public Polygon2()
    {
        _Points = new List<Vector2>();
        _Bounds = new Bounds2();
        _Children = new List<Polygon2>();
    }
    
    /// <summary>
    /// Add points here rather than through Points, which would leave Bounds stale.
    /// </summary>
    public void OnPoint( double x,  double y )
    {
        var point = new Vector2(x, y);
        _Points.Add( point );
        _Bounds.Extend( x, y );
    }
    
    public bool In( Polygon2 path )
    {
        if ( !this._Bounds.IntersectsWith( path.Bounds ) )
            return false;
        double cnt = 0;
        foreach (var item in this._Points)
        {
            if (IsPointInsidePolygon(item, path.Points))
                cnt++;
        }
        // E.g. 5 vertices need cnt >= 3.0, so 3 inside suffice. An outline with no points never
        // gets here, because its empty bounds fail the overlap test.
        if (cnt >= 0.6*this._Points.Count)
            return true;
        else
            return false;
    }
    
    public IList<Vector2> Points => this._Points;

    public Bounds2 Bounds => this._Bounds;

    public IList<Polygon2> Children => this._Children;
    
    public override String ToString()
    {
        StringBuilder sb = null;
        sb = new StringBuilder();
        sb.Append( "Polygon2(" );
        foreach ( var pt in _Points )
        {
            sb.Append( pt.ToString() );
            sb.Append( ", " );
        }
        sb.Append( ")" );
        return sb.ToString();
    }
    
    // Tests whether an x, y coordinate is inside a polygon or not.
    private static bool IsPointInsidePolygon(Vector2 inPt, IList<Vector2> inPolygon)
    {
        Vector2 p1 = null, p2 = null;
        int i;
        int j;
        double m;
        double x;
        var inside = false;

        var pointCount = inPolygon.Count;

        // j trails i by one vertex, so the first edge is the closing one from the last vertex to
        // the first.
        j = pointCount - 1;
        i = 0;

        while ( i < pointCount )
        {
            p1 = inPolygon[ j ];
            p2 = inPolygon[ i ];
            x = p2.x - p1.x;
            m = p2.y - p1.y;

            if ( Math.Abs(m) > double.Epsilon )
            {
                // turn so that p1 is always the lowest point
                if ( m < 0 )
                {
                    p1 = inPolygon[ i ];
                    x = -x;
                    p2 = inPolygon[ j ];
                    m = -m;
                }

                // skip segments that are too low or too high
                if ( inPt.y < p1.y || inPt.y > p2.y )
                {
                    j = i++;
                    continue;
                }

                // skip points on horizontal segments
                if ( inPt.y == p1.y )
                {
                    if ( inPt.x == p1.x )
                        return true; // point on corner
                    j = i++;
                    continue;
                }

                // k is positive when the point lies right of the upward edge, so crossings are
                // counted for a ray cast toward -x. E.g. edge (0,0)-(0,2) and point (1,1) give k =
                // 2 and toggle inside.
                var k = m * ( inPt.x - p1.x ) - x * ( inPt.y - p1.y );

                if ( k == 0 )
                    return true; // point on line

                if ( k < 0 )
                {
                    j = i++;
                    continue;
                }

                inside = !inside;
            }
            else
            {
                // points are on horizontal line

                if ( inPt.y != p1.y )
                {
                    j = i++;
                    continue;
                }

                if ( (p2.x <= inPt.x && inPt.x <= p1.x) || (p1.x <= inPt.x && inPt.x <= p2.x))
                {
                    return true; // point on top/bottom line
                }
            }

            j = i++;
        }

        return inside;
    }
}
