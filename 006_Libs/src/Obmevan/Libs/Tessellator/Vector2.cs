/*
 * Provides a mutable 2D vector of doubles with chainable operations: the modifiers change this
 * instance and return it, so a.clone().sub(b) is needed to keep a intact. Vector arguments are
 * read, never written. Component index 0 means x and 1 means y; any other index throws
 * ApplicationException.
 */
using System;

namespace Obmevan.Libs.Tessellator;

public class Vector2
{
    /// <summary>
    /// These are public mutable fields, so every holder of the same instance sees each change.
    /// </summary>
    public double x;
    public double y;

    public Vector2(double x, double y)
    {
        this.x = x;
        this.y = y;
    }

    public Vector2()
    {
        this.x = 0;
        this.y = 0;
    }

    public Vector2 set(double x, double y)
    {
        this.x = x;
        this.y = y;

        return this;
    }

    public Vector2 setScalar(double scalar)
    {
        this.x = scalar;
        this.y = scalar;

        return this;
    }

    public Vector2 setX(double x)
    {
        this.x = x;

        return this;
    }

    public Vector2 setY(double y)
    {
        this.y = y;

        return this;
    }

    public Vector2 setComponent( int index, double value )
    {
        switch ( index )
        {
            case 0: this.x = value; break;
            case 1: this.y = value; break;
            default: throw new ApplicationException( "index is out of range: " + index );
        }

        return this;
    }

    public double getComponent( int index )
    {
        switch ( index )
        {
            case 0: return this.x;
            case 1: return this.y;
            default: throw new ApplicationException( "index is out of range: " + index );
        }
    }

    /// <summary>
    /// Among the methods returning Vector2, this is the only one that returns a new instance; the
    /// others return this.
    /// </summary>
    public Vector2 clone()
    {
        return new Vector2( this.x, this.y );
    }

    public Vector2 copy( Vector2 v )
    {
        this.x = v.x;
        this.y = v.y;

        return this;
    }

    public Vector2 add( Vector2 v )
    {
        this.x += v.x;
        this.y += v.y;

        return this;
    }

    public Vector2 addScalar( double s )
    {
        this.x += s;
        this.y += s;

        return this;
    }

    public Vector2 addVectors( Vector2 a, Vector2 b )
    {
        // x and y are each read before being written, so this may also be a or b.
        this.x = a.x + b.x;
        this.y = a.y + b.y;

        return this;
    }

    public Vector2 addScaledVector( Vector2 v, double s )
    {
        this.x += v.x * s;
        this.y += v.y * s;

        return this;
    }

    public Vector2 sub( Vector2 v )
    {
        this.x -= v.x;
        this.y -= v.y;

        return this;
    }

    public Vector2 subScalar( double s )
    {
        this.x -= s;
        this.y -= s;

        return this;
    }

    public Vector2 subVectors( Vector2 a, Vector2 b )
    {
        this.x = a.x - b.x;
        this.y = a.y - b.y;

        return this;
    }

    public Vector2 multiply( Vector2 v )
    {
        this.x *= v.x;
        this.y *= v.y;

        return this;
    }

    public Vector2 multiplyScalar( double scalar )
    {
        this.x *= scalar;
        this.y *= scalar;

        return this;
    }

    public Vector2 divide( Vector2 v )
    {
        // Works componentwise; a zero component in v gives an infinite or NaN result by IEEE
        // rules.
        this.x /= v.x;
        this.y /= v.y;

        return this;
    }

    public Vector2 divideScalar( double scalar )
    {
        // Multiplies by the reciprocal, so 0 gives infinity and turns zero components into NaN.
        return this.multiplyScalar( 1 / scalar );
    }

    public Vector2 clamp( Vector2 min, Vector2 max )
    {
        // assumes min < max, componentwise

        this.x = Math.Max( min.x, Math.Min( max.x, this.x ) );
        this.y = Math.Max( min.y, Math.Min( max.y, this.y ) );

        return this;
    }

    public Vector2 clampScalar( double minVal, double maxVal )
    {
        // Clamps both components into the same range by building two temporary vectors.
        Vector2 @min = null, max = null;

        min = new Vector2( minVal, minVal );
        max = new Vector2( maxVal, maxVal );

        return this.clamp( @min, max );
    }

    public Vector2 clampLength( double min, double max )
    {
        var length = this.length();

        // A zero vector keeps length 1 here and stays zero whatever min is. E.g. (3,4) with
        // clampLength(0,2): divided by 5 gives (0.6,0.8), then times 2 gives (1.2,1.6).
        if ( length == 0 ) length = 1.0;

        return this.divideScalar( length ).multiplyScalar( Math.Max( min, Math.Min( max, length ) ) );
    }

    public Vector2 floor()
    {
        this.x = Math.Floor( this.x );
        this.y = Math.Floor( this.y );

        return this;
    }

    public Vector2 ceil()
    {
        this.x = Math.Ceiling( this.x );
        this.y = Math.Ceiling( this.y );

        return this;
    }

    public Vector2 round()
    {
        // Math.Round without a mode rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
        this.x = Math.Round( this.x );
        this.y = Math.Round( this.y );

        return this;
    }

    public Vector2 roundToZero()
    {
        // Truncates toward zero: -1.7 becomes -1 and 1.7 becomes 1.
        this.x = ( this.x < 0 ) ? Math.Ceiling( this.x ) : Math.Floor( this.x );
        this.y = ( this.y < 0 ) ? Math.Ceiling( this.y ) : Math.Floor( this.y );

        return this;
    }

    public Vector2 negate()
    {
        this.x = -this.x;
        this.y = -this.y;

        return this;
    }

    public double dot( Vector2 v )
    {
        return this.x * v.x + this.y * v.y;
    }

    public double lengthSq()
    {
        return this.x * this.x + this.y * this.y;
    }

    public double length()
    {
        return Math.Sqrt( this.x * this.x + this.y * this.y );
    }

    public double manhattanLength()
    {
        return Math.Abs( this.x ) + Math.Abs( this.y );
    }

    public Vector2 normalize()
    {
        var length = this.length();

        // In case length is 0
        // divideScalar will set This to NaN for each x, y
        // by default, we set length to 1

        if ( length == 0 ) length = 1.0;

        return this.divideScalar( length );
    }

    public double angle()
    {
        // computes the angle in radians with respect to the positive x-axis

        var angle =  Math.Atan2( this.y, this.x );

        // Shifts negative Atan2 results up by 2π so the angle is never negative; e.g. (0,-1) gives
        // -π/2, which becomes 3π/2.
        if ( angle < 0 ) angle += 2 * Math.PI;

        return angle;
    }

    public double distanceTo( Vector2 v )
    {
        return Math.Sqrt( this.distanceToSquared( v ) );
    }

    public double distanceToSquared( Vector2 v )
    {
        double dx = this.x - v.x, dy = this.y - v.y;

        return dx * dx + dy * dy;
    }

    public double manhattanDistanceTo( Vector2 v )
    {
        return Math.Abs( this.x - v.x ) + Math.Abs( this.y - v.y );
    }

    public Vector2 setLength( double length )
    {
        // A zero vector stays zero, because normalize leaves it unchanged.
        return this.normalize().multiplyScalar( length );
    }

    public Vector2 lerp( Vector2 v, double alpha )
    {
        // alpha 0 keeps this and 1 gives v. Other values are not clamped, so 2 extrapolates past
        // v.
        this.x += ( v.x - this.x ) * alpha;
        this.y += ( v.y - this.y ) * alpha;

        return this;
    }

    public Vector2 lerpVectors( Vector2 v1, Vector2 v2, double alpha )
    {
        // Computes v1 + (v2 - v1) * alpha into this.
        return this.subVectors( v2, v1 ).multiplyScalar( alpha ).add( v1 );
    }

    public bool equals( Vector2 v )
    {
        // Uses exact comparison with no tolerance; a NaN component never compares equal.
        return ( ( v.x == this.x ) && ( v.y == this.y ) );
    }

    public Vector2 fromArray( double[] array )
    {
        return this.fromArray( array, 0 );
    }

    public Vector2 fromArray( double[] array, int offset )
    {
        // Reads array[offset] and array[offset + 1], so the array needs at least offset + 2
        // entries.
        this.x = array[ offset ];
        this.y = array[ offset + 1 ];

        return this;
    }

    public double[] toArray( double[] array )
    {
        return this.toArray( array, 0 );
    }

    public double[] toArray( double[] array, int offset )
    {
        // A null array is replaced by a new two-element array, which fits only offset 0.
        if ( array == null )
        {
            array = new double[2];
        }

        array[ offset ] = this.x;
        array[ offset + 1 ] = this.y;

        return array;
    }

    public Vector2 rotateAround( Vector2 center, double angle )
    {
        // Translates to the center, rotates counterclockwise by angle radians, and translates
        // back. tx and ty hold the old values, so y is not computed from the new x. E.g. (1,0)
        // turned by π/2 about the origin gives about (0,1).
        var c = Math.Cos( angle );
        var s = Math.Sin( angle );

        var tx = this.x - center.x;
        var ty = this.y - center.y;

        this.x = tx * c - ty * s + center.x;
        this.y = tx * s + ty * c + center.y;

        return this;
    }
    
    public override string ToString()
    {
        return string.Format( "Vector2({0},{1})", x, y );
    }
}
