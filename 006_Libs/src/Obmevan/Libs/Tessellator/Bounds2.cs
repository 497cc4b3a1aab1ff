/*
 * Tracks an axis-aligned 2D box that grows point by point and answers containment and overlap
 * tests. A new box starts inverted, with min at double.MaxValue and max at double.MinValue, so the
 * first Extend sets both corners to that point.
 */
namespace Obmevan.Libs.Tessellator;

public class Bounds2
{
    private double _MinX;
    private double _MinY;
    private double _MaxX;
    private double _MaxY;

    public Bounds2()
    {
        _MinX = double.MaxValue;
        _MinY = double.MaxValue;
        _MaxX = double.MinValue;
        _MaxY = double.MinValue;
    }

    public bool IsEmpty
    {
        get
        {
            // True only while all four sentinels are untouched, i.e. before any Extend call.
            if ( _MinX == double.MaxValue
                && _MinY == double.MaxValue
                && _MaxX == double.MinValue
                && _MaxY == double.MinValue )
                return true;
            return false;
        }
    }
    
    public bool Contains(Bounds2 b)
    {
        // Testing the two opposite corners is enough because a box is convex.
        if (Contains(b._MinX, b._MinY)
            && Contains(b._MaxX, b._MaxY))
            return true;
        return false;
    }
    
    public bool Contains(double x, double y)
    {
        if ( _MinX <= x
             && x <= _MaxX
             && _MinY <= y
             && y <= _MaxY )
            return true;
        return false;
    }
    
    public void Extend( double x,  double y )
    {
        if ( x < _MinX )
            _MinX = x;
        if ( x > _MaxX )
            _MaxX = x;
        if ( y < _MinY )
            _MinY = y;
        if ( y > _MaxY )
            _MaxY = y;
    }
    
    public bool IntersectsWith(Bounds2 rect)
    {
        // Builds the overlap box. Touching edges count, e.g. x ranges [0,1] and [1,2] give left =
        // right = 1 and pass. An empty box gives left = MaxValue > right and fails.
        var left = (_MinX >= rect._MinX) ? _MinX : rect._MinX;
        var top = (_MinY >= rect._MinY) ? _MinY : rect._MinY;
        var right = (_MaxX <= rect._MaxX) ? _MaxX : rect._MaxX;
        var bottom = (_MaxY <= rect._MaxY) ? _MaxY : rect._MaxY;
        if (left > right || top > bottom)
            return false;
        return true;
    }
    
    public override string ToString()
    {
        return string.Format( "Bounds2([{0},{1}],[{2},{3}])", _MinX, _MinY, _MaxX, _MaxY );
    }
}
