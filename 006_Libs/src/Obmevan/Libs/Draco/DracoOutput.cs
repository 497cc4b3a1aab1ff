/*
 * Holds a result record: a string-to-integer map, a byte buffer, point and face counts, and a done
 * flag. Only the flag has a setter; the buffer and counts are read-only from outside.
 */
using System;
using System.Collections.Generic;

namespace Obmevan.Libs.Draco;

public class DracoOutput
{
    private Dictionary<string, int> _Attributes;
    
    private byte[] _Buffer;

    private int _PointCount;
    
    private int _FaceCount;

    private bool _IsDone;
    
    public DracoOutput()
    {
        this._Attributes = null;
        this._Buffer = null;
    }
    
    public Dictionary<string, int> Attributes
    {
        get
        {
            // The map is created on first read, so this getter never returns null.
            if ( this._Attributes == null )
            {
                this._Attributes = new Dictionary<string, int>();
            }
            return this._Attributes;
        }
    }

    public byte[] Buffer => this._Buffer;

    public int PointCount => this._PointCount;

    public int FaceCount => this._FaceCount;

    public bool IsDone
    {
        get => _IsDone;
        set => _IsDone = value;
    }
}
