/*
 * Wraps native PROJ objects in disposable managed classes, alongside plain data holders and enums
 * that mirror PROJ's own types. ProjContext creates and owns a PROJ context; ProjTransform owns a
 * PJ pointer handed to its constructor. ProjContext methods take ProjTransform arguments and reach
 * the native object through GetNative, so a transform must not be disposed while a context call is
 * using it. Strings sent into PROJ are converted inside a marshal_context, which disposes its
 * NativePointer buffers when its using block ends. Strings coming back are turned into managed
 * strings with PtrToStringUtf8, and native enum values are translated case by case, with anything
 * unmatched falling back to UNKNOWN.
 */
namespace Obmevan.Libs.Proj
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using msclr.interop;
    

    /// <summary>
    /// Plain holder for a named area given by four edge values. The setters accept any double, and
    /// nothing checks that west is below east or that the latitudes stay in range.
    /// </summary>
    public class ProjArea
    {
        private string _name;
        private double _westLonDegree;
        private double _southLatDegree;
        private double _eastLonDegree;
        private double _northLatDegree;

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public double WestLonDegree
        {
            get
            {
                return _westLonDegree;
            }
            set
            {
                _westLonDegree = value;
            }
        }

        public double SouthLatDegree
        {
            get
            {
                return _southLatDegree;
            }
            set
            {
                _southLatDegree = value;
            }
        }

        public double EastLonDegree
        {
            get
            {
                return _eastLonDegree;
            }
            set
            {
                _eastLonDegree = value;
            }
        }

        public double NorthLatDegree
        {
            get
            {
                return _northLatDegree;
            }
            set
            {
                _northLatDegree = value;
            }
        }
    }

    /// <summary>
    /// Plain holder for one coordinate system axis and its unit. The fields keep their default
    /// values (0, 0.0, null) until they are set.
    /// </summary>
    public class ProjAxisInfo
    {
        private int _index;
        private string _name;
        private string _abbreviation;
        /// <summary>
        /// Factor from the axis unit to its base unit as a double. It stays 0.0 if never assigned,
        /// so check it before using it as a divisor.
        /// </summary>
        private double _unitConvFactor;
        private string _unitName;
        private string _unitAuthName;
        private string _unitCode;

        public int Index
        {
            get
            {
                return _index;
            }
            set
            {
                _index = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string Abbreviation
        {
            get
            {
                return _abbreviation;
            }
            set
            {
                _abbreviation = value;
            }
        }

        public double UnitConvFactor
        {
            get
            {
                return _unitConvFactor;
            }
            set
            {
                _unitConvFactor = value;
            }
        }

        public string UnitName
        {
            get
            {
                return _unitName;
            }
            set
            {
                _unitName = value;
            }
        }

        public string UnitAuthName
        {
            get
            {
                return _unitAuthName;
            }
            set
            {
                _unitAuthName = value;
            }
        }

        public string UnitCode
        {
            get
            {
                return _unitCode;
            }
            set
            {
                _unitCode = value;
            }
        }
    }

    

    /// <summary>
    /// Returned by ProjContext.GetCoordinateSystemType, which matches native values by name, so
    /// reordering these members does not change that mapping.
    /// </summary>
    public enum ProjCoordinateSystemType
    {
        UNKNOWN,
        CARTESIAN,
        ELLIPSOIDAL,
        VERTICAL,
        SPHERICAL,
        PJ_CS_TYPE_SPHERICAL,
        ORDINAL,
        PARAMETRIC,
        DATETIMETEMPORAL,
        TEMPORALCOUNT,
        TEMPORALMEASURE
    }

    /// <summary>
    /// Read-only description of a projection, filled entirely by the constructor. No setters exist,
    /// so the values cannot change after construction.
    /// </summary>
    public class ProjProjInfo
    {
        private string _Id;
        private string _Description;
        private string _Definition;
        /// <summary>
        /// Kept as an int rather than a bool. It is exposed unchanged through HasInverse, so
        /// callers must interpret the number themselves.
        /// </summary>
        private int _HasInverse;
        private double _Accuracy;

        public ProjProjInfo(string id, string description, string definition, int has_inverse, double accuracy)
        {
            this._Id = id;
            this._Description = description;
            this._Definition = definition;
            this._HasInverse = has_inverse;
            this._Accuracy = accuracy;
        }

        public string Id
        {
            get
            {
                return _Id;
            }
        }

        public string Description
        {
            get
            {
                return _Description;
            }
        }

        public string Definition
        {
            get
            {
                return _Definition;
            }
        }

        public int HasInverse
        {
            get
            {
                return _HasInverse;
            }
        }

        public double Accuracy
        {
            get
            {
                return _Accuracy;
            }
        }
    }

    /// <summary>
    /// Owns one native PJ object and frees it with proj_destroy when disposed. Every method reads
    /// the pointer directly, so a disposed instance hands null to PROJ.
    /// </summary>
    unsafe public class ProjTransform : IDisposable
    {
        /// <summary>
        /// Owned native object. It is null only after Release, or when null was passed to the
        /// constructor.
        /// </summary>
        private PJconsts* _Proj;
        private ProjProjInfo _Info;

        /// <summary>
        /// Stores the pointer as given and takes over its lifetime. From then on, Release destroys
        /// it, so the caller must not destroy the same pointer separately.
        /// </summary>
        public ProjTransform(PJconsts* p)
        {
            this._Proj = p;
            this._Info = null;
        }

        private void Destroy()
        {
            Release();
        }

        /// <summary>
        /// Destroys the object and then nulls the field, so a second call sees null and does
        /// nothing.
        /// </summary>
        private void Release()
        {
            if (this._Proj != null)
            {
                Module1.proj_destroy(this._Proj);
                this._Proj = null;
            }
        }

        /// <summary>
        /// Builds two four-component PROJ coordinates and asks PROJ for the distance between them,
        /// with heights included, on the object's ellipsoid. Example: Distance(x1, y1, 10, x2, y2,
        /// 20) passes (x1, y1, 10, 0.0) and (x2, y2, 20, 0.0).
        /// </summary>
        public double Distance(double lon1, double lat1, double height1, double lon2, double lat2, double height2)
        {
            double result;
            // The fourth component is fixed at 0.0 for both points, so no time value takes part in
            // the distance.
            PJ_COORD first = Module1.proj_coord(lon1, lat1, height1, 0.0);
            PJ_COORD second = Module1.proj_coord(lon2, lat2, height2, 0.0);
            result = Module1.proj_lpz_dist(this._Proj, first, second);
            return result;
        }

        /// <summary>
        /// Hands out the raw pointer without transferring ownership. The pointer stays valid only
        /// until this object is disposed, after which this returns null.
        /// </summary>
        public PJconsts* GetNative()
        {
            return _Proj;
        }

        /// <summary>
        /// Translates PROJ's object type into ProjType one case at a time by member name. Example:
        /// PJ_TYPE_PROJECTED_CRS becomes ProjType.PROJECTED_CRS.
        /// </summary>
        public ProjType GetProjType()
        {
            ProjType result;
            // The type is read fresh from the native object on every call; nothing is cached.
            PJ_TYPE nativeType = Module1.proj_get_type(_Proj);
            switch (nativeType)
            {
                case PJ_TYPE.PJ_TYPE_UNKNOWN:
                    {
                        result = ProjType.UNKNOWN;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_ELLIPSOID:
                    {
                        result = ProjType.ELLIPSOID;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_PRIME_MERIDIAN:
                    {
                        result = ProjType.PRIME_MERIDIAN;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_GEODETIC_REFERENCE_FRAME:
                    {
                        result = ProjType.GEODETIC_REFERENCE_FRAME;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_DYNAMIC_GEODETIC_REFERENCE_FRAME:
                    {
                        result = ProjType.DYNAMIC_GEODETIC_REFERENCE_FRAME;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_VERTICAL_REFERENCE_FRAME:
                    {
                        result = ProjType.VERTICAL_REFERENCE_FRAME;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_DYNAMIC_VERTICAL_REFERENCE_FRAME:
                    {
                        result = ProjType.DYNAMIC_VERTICAL_REFERENCE_FRAME;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_DATUM_ENSEMBLE:
                    {
                        result = ProjType.DATUM_ENSEMBLE;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_CRS:
                    {
                        result = ProjType.CRS;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_GEODETIC_CRS:
                    {
                        result = ProjType.GEODETIC_CRS;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_GEOCENTRIC_CRS:
                    {
                        result = ProjType.GEOCENTRIC_CRS;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_GEOGRAPHIC_CRS:
                    {
                        result = ProjType.GEOGRAPHIC_CRS;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_GEOGRAPHIC_2D_CRS:
                    {
                        result = ProjType.GEOGRAPHIC_2D_CRS;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_GEOGRAPHIC_3D_CRS:
                    {
                        result = ProjType.GEOGRAPHIC_3D_CRS;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_VERTICAL_CRS:
                    {
                        result = ProjType.VERTICAL_CRS;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_PROJECTED_CRS:
                    {
                        result = ProjType.PROJECTED_CRS;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_COMPOUND_CRS:
                    {
                        result = ProjType.COMPOUND_CRS;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_TEMPORAL_CRS:
                    {
                        result = ProjType.TEMPORAL_CRS;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_ENGINEERING_CRS:
                    {
                        result = ProjType.ENGINEERING_CRS;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_BOUND_CRS:
                    {
                        result = ProjType.BOUND_CRS;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_OTHER_CRS:
                    {
                        result = ProjType.OTHER_CRS;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_CONVERSION:
                    {
                        result = ProjType.CONVERSION;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_TRANSFORMATION:
                    {
                        result = ProjType.TRANSFORMATION;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_CONCATENATED_OPERATION:
                    {
                        result = ProjType.CONCATENATED_OPERATION;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_OTHER_COORDINATE_OPERATION:
                    {
                        result = ProjType.OTHER_COORDINATE_OPERATION;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_TEMPORAL_DATUM:
                    {
                        result = ProjType.TEMPORAL_DATUM;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_ENGINEERING_DATUM:
                    {
                        result = ProjType.ENGINEERING_DATUM;
                        break;
                    }
                case PJ_TYPE.PJ_TYPE_PARAMETRIC_DATUM:
                    {
                        result = ProjType.PARAMETRIC_DATUM;
                        break;
                    }
                // Any native value without a case, including values added by a newer PROJ, is
                // reported as UNKNOWN rather than throwing.
                default:
                    {
                        result = ProjType.UNKNOWN;
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        /// Both branches end in Release, because Destroy only forwards to it. The native object is
        /// therefore freed the same way whether disposing is true or false.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Destroy();
            }
            else
            {
                Release();
            }
        }

        /// <summary>
        /// Frees the native object and suppresses finalization for this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Read-only version and path information, set once through the constructor.
    /// </summary>
    public class ProjInfo
    {
        private int _Major;
        private int _Minor;
        private int _Patch;
        private string _Release;
        private string _Version;
        private string _SearchPath;

        public ProjInfo(int major, int minor, int patch, string release, string version, string search_path)
        {
            this._Major = major;
            this._Minor = minor;
            this._Patch = patch;
            this._Release = release;
            this._Version = version;
            this._SearchPath = search_path;
        }

        public int Major
        {
            get
            {
                return _Major;
            }
        }

        public int Minor
        {
            get
            {
                return _Minor;
            }
        }

        public int Patch
        {
            get
            {
                return _Patch;
            }
        }

        public string Release
        {
            get
            {
                return _Release;
            }
        }

        public string Version
        {
            get
            {
                return _Version;
            }
        }

        /// <summary>
        /// Returns the single search_path string given to the constructor; it is not split into
        /// separate paths.
        /// </summary>
        public string SearchPaths
        {
            get
            {
                return _SearchPath;
            }
        }
    }

    /// <summary>
    /// Plain holder for one named parameter with its authority, code, value and unit, all settable
    /// without validation.
    /// </summary>
    public class ProjParameter
    {
        private string _name;
        private string _authName;
        private string _code;
        private double _value;
        private string _valueString;
        private double _unitConvFactor;
        private string _unitName;
        private string _unitAuthName;
        private string _unitCode;
        private string _unitCategory;

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string AuthName
        {
            get
            {
                return _authName;
            }
            set
            {
                _authName = value;
            }
        }

        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        /// <summary>
        /// Numeric form of the value. ValueString is stored separately and is never derived from
        /// it, so the two can disagree.
        /// </summary>
        public double Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        public string ValueString
        {
            get
            {
                return _valueString;
            }
            set
            {
                _valueString = value;
            }
        }

        public double UnitConvFactor
        {
            get
            {
                return _unitConvFactor;
            }
            set
            {
                _unitConvFactor = value;
            }
        }

        public string UnitName
        {
            get
            {
                return _unitName;
            }
            set
            {
                _unitName = value;
            }
        }

        public string UnitAuthName
        {
            get
            {
                return _unitAuthName;
            }
            set
            {
                _unitAuthName = value;
            }
        }

        public string UnitCode
        {
            get
            {
                return _unitCode;
            }
            set
            {
                _unitCode = value;
            }
        }

        public string UnitCategory
        {
            get
            {
                return _unitCategory;
            }
            set
            {
                _unitCategory = value;
            }
        }
    }

    unsafe public partial class ProjContext : IDisposable
    {
        /// <summary>
        /// The PROJ context passed to every native call in this class. It is created in the
        /// constructors and set to null by Release.
        /// </summary>
        private pj_ctx* _pj_context;

        /// <summary>
        /// Points the context at a database file and reports whether PROJ accepted it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool SetDatabasePath(string dbPath)
        {
            // The marshal_context frees the native path buffer when the call returns.
            using marshal_context context = new marshal_context();
            bool result;
            sbyte* nativePath = context.marshal_as(dbPath);
            // The two null arguments pass no auxiliary database paths and no options, so only
            // dbPath is opened.
            int status = Module1.proj_context_set_database_path(this._pj_context, nativePath, null, null);
            // PROJ returns 1 on success. Any other status maps to false, which the DatabasePath
            // setter turns into an ArgumentException.
            result = status == 1;
            return result;
        }

        /// <summary>
        /// The field is reset to null first and then receives the new context. If creation returns
        /// null, Release later skips it.
        /// </summary>
        public ProjContext()
        {
            this._pj_context = null;
            this._pj_context = Module1.proj_context_create();
        }

        /// <summary>
        /// Same as the parameterless constructor, then applies searchPath to the new context.
        /// </summary>
        public ProjContext(string searchPath)
        {
            this._pj_context = null;
            this._pj_context = Module1.proj_context_create();
            // This runs only after proj_context_create, so the search path is applied to the
            // context this object now owns.
            SetSearchPath(searchPath);
        }


        private void Destroy()
        {
            Release();
        }

        /// <summary>
        /// Destroys the context and nulls the field, so repeated calls after the first do nothing.
        /// </summary>
        private void Release()
        {
            if (this._pj_context != null)
            {
                Module1.proj_context_destroy(this._pj_context);
                this._pj_context = null;
            }
        }

        /// <summary>
        /// Getting reads the path back from PROJ; setting goes through SetDatabasePath and throws
        /// on failure.
        /// </summary>
        public string DatabasePath
        {
            get
            {
                string result;
                // The path is read from the context on every get, so it reflects the last accepted
                // set, or whatever PROJ reports when none was made.
                sbyte* nativePath = Module1.proj_context_get_database_path(this._pj_context);
                // PtrToStringUtf8 turns the native string into a managed string here. The pointer
                // itself is not freed in this method.
                result = Module1.PtrToStringUtf8(nativePath);
                return result;
            }
            set
            {
                // A failed set leaves the old path in place and is reported to the caller.
                if (!SetDatabasePath(value))
                    throw new ArgumentException("PROJ cannot open the database " + value, nameof(value));
            }
        }

        /// <summary>
        /// Asks PROJ for the candidate operations between two objects and returns one PROJ string
        /// for each of them. A null list gives null, while an empty list gives a zero-length array.
        /// </summary>
        public string[] GetOperations(ProjTransform from, ProjTransform to)
        {
            int index;
            PJ_OBJ_LIST* list;
            string[] names = null;
            PJconsts* operation;
            int count;
            string[] result;
            // The factory context is created before the null check and destroyed in both branches.
            PJ_OPERATION_FACTORY_CONTEXT* factory = Module1.proj_create_operation_factory_context(_pj_context, null);
            // The factory context made just above controls which operations PROJ proposes; it is
            // passed with the two native objects taken from the transforms.
            list = Module1.proj_create_operations(_pj_context, from.GetNative(), to.GetNative(), factory);
            if (list == null)
            {
                Module1.proj_operation_factory_context_destroy(factory);
                result = null;
            }
            else
            {
                // The array is sized from the list count, so index positions match list positions
                // one to one.
                count = Module1.proj_list_get_count(list);
                names = new string[count];
                for (index = 0; index < count; index++)
                {
                    operation = Module1.proj_list_get(_pj_context, list, index);
                    sbyte* projString = Module1.proj_as_proj_string(_pj_context, operation, PJ_PROJ_STRING_TYPE.PJ_PROJ_5, null);
                    // Operations that cannot be written as a PROJ string give whatever PtrToStringUtf8
                    // returns for a null pointer, so entries in the array may be empty or null.
                    names[index] = Module1.PtrToStringUtf8(projString);
                    // Each operation taken from the list is destroyed right after its string is
                    // read. The string is read first because PROJ ties the returned string to the
                    // object's lifetime.
                    Module1.proj_destroy(operation);
                }
                // The list is destroyed before the factory context that produced it, mirroring the
                // order in which they were created.
                Module1.proj_list_destroy(list);
                Module1.proj_operation_factory_context_destroy(factory);
                result = names;
            }
            return result;
        }

        /// <summary>
        /// Exports the object as WKT2 2019 text using PROJ's default options. A null argument
        /// returns null without calling PROJ.
        /// </summary>
        public string AsWKT(ProjTransform p)
        {
            string result;
            if (null == p)
            {
                result = null;
            }
            else
            {
                // The null options argument keeps PROJ's default layout. A null result from PROJ
                // is passed to PtrToStringUtf8 unchanged.
                sbyte* wkt = Module1.proj_as_wkt(this._pj_context, p.GetNative(), PJ_WKT_TYPE.PJ_WKT2_2019, null);
                result = Module1.PtrToStringUtf8(wkt);
            }
            return result;
        }

        /// <summary>
        /// Reads the coordinate system of a CRS and maps its native type to
        /// ProjCoordinateSystemType by member name. Example: PJ_CS_TYPE_ELLIPSOIDAL becomes
        /// ELLIPSOIDAL.
        /// </summary>
        public ProjCoordinateSystemType GetCoordinateSystemType(ProjTransform trans)
        {
            ProjCoordinateSystemType result;
            // Unlike AsWKT, trans is not checked for null. PROJ reads the type from the CRS's
            // coordinate system, which is destroyed once read.
            PJconsts* cs = Module1.proj_crs_get_coordinate_system(_pj_context, trans.GetNative());
            PJ_COORDINATE_SYSTEM_TYPE nativeType = Module1.proj_cs_get_type(_pj_context, cs);
            Module1.proj_destroy(cs);
            switch (nativeType)
            {
                case PJ_COORDINATE_SYSTEM_TYPE.PJ_CS_TYPE_UNKNOWN:
                    {
                        result = ProjCoordinateSystemType.UNKNOWN;
                        break;
                    }
                case PJ_COORDINATE_SYSTEM_TYPE.PJ_CS_TYPE_CARTESIAN:
                    {
                        result = ProjCoordinateSystemType.CARTESIAN;
                        break;
                    }
                case PJ_COORDINATE_SYSTEM_TYPE.PJ_CS_TYPE_ELLIPSOIDAL:
                    {
                        result = ProjCoordinateSystemType.ELLIPSOIDAL;
                        break;
                    }
                case PJ_COORDINATE_SYSTEM_TYPE.PJ_CS_TYPE_VERTICAL:
                    {
                        result = ProjCoordinateSystemType.VERTICAL;
                        break;
                    }
                case PJ_COORDINATE_SYSTEM_TYPE.PJ_CS_TYPE_SPHERICAL:
                    {
                        result = ProjCoordinateSystemType.SPHERICAL;
                        break;
                    }
                case PJ_COORDINATE_SYSTEM_TYPE.PJ_CS_TYPE_ORDINAL:
                    {
                        result = ProjCoordinateSystemType.ORDINAL;
                        break;
                    }
                case PJ_COORDINATE_SYSTEM_TYPE.PJ_CS_TYPE_PARAMETRIC:
                    {
                        result = ProjCoordinateSystemType.PARAMETRIC;
                        break;
                    }
                case PJ_COORDINATE_SYSTEM_TYPE.PJ_CS_TYPE_DATETIMETEMPORAL:
                    {
                        result = ProjCoordinateSystemType.DATETIMETEMPORAL;
                        break;
                    }
                case PJ_COORDINATE_SYSTEM_TYPE.PJ_CS_TYPE_TEMPORALCOUNT:
                    {
                        result = ProjCoordinateSystemType.TEMPORALCOUNT;
                        break;
                    }
                case PJ_COORDINATE_SYSTEM_TYPE.PJ_CS_TYPE_TEMPORALMEASURE:
                    {
                        result = ProjCoordinateSystemType.TEMPORALMEASURE;
                        break;
                    }
                // Native values without a case are reported as UNKNOWN.
                default:
                    {
                        result = ProjCoordinateSystemType.UNKNOWN;
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        /// Both branches reach Release, so the context is destroyed whether disposing is true or
        /// false.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Destroy();
            }
            else
            {
                Release();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace msclr.interop
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Base of the pointer holders. The static flag is shared by every subclass rather than held
    /// per instance.
    /// </summary>
    internal class context_node_base
    {
        public static bool _Needs_Context = true;
    }


    internal partial class marshal_context : IDisposable
    {
        public class CleanupScope
        {
        }

        /// <summary>
        /// Objects owned by this context. CleanUp walks them in list order when the context is
        /// disposed.
        /// </summary>
        internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

        /// <summary>
        /// Disposes every item that implements IDisposable and skips the rest. The list is not
        /// emptied afterwards.
        /// </summary>
        private void CleanUp()
        {
            foreach (object item in this._clean_up_list)
            {
                IDisposable disposable = item as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Cleanup happens only when disposing is true; a false call releases nothing.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                CleanUp();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Holds one native character buffer that is freed through Free on disposal. The pointer is not
    /// reset afterwards, so disposing twice passes the same pointer again.
    /// </summary>
    unsafe internal partial class NativePointer : context_node_base, IDisposable
    {
        /// <summary>
        /// The native buffer handed to Free on Release.
        /// </summary>
        private sbyte* _ptr;

        private void Destroy()
        {
            Release();
        }

        /// <summary>
        /// Passes the stored pointer to Free without checking it for null.
        /// </summary>
        private void Release()
        {
            Module1.Free(_ptr);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Destroy();
            }
            else
            {
                Release();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace Obmevan.Libs.Proj
{
    /// <summary>
    /// Returned by ProjTransform.GetProjType, which matches native values by name rather than by
    /// position.
    /// </summary>
    public enum ProjType
    {
        UNKNOWN,
        ELLIPSOID,
        PRIME_MERIDIAN,
        GEODETIC_REFERENCE_FRAME,
        DYNAMIC_GEODETIC_REFERENCE_FRAME,
        VERTICAL_REFERENCE_FRAME,
        DYNAMIC_VERTICAL_REFERENCE_FRAME,
        DATUM_ENSEMBLE,
        CRS,
        GEODETIC_CRS,
        GEOCENTRIC_CRS,
        GEOGRAPHIC_CRS,
        GEOGRAPHIC_2D_CRS,
        GEOGRAPHIC_3D_CRS,
        VERTICAL_CRS,
        PROJECTED_CRS,
        COMPOUND_CRS,
        TEMPORAL_CRS,
        ENGINEERING_CRS,
        BOUND_CRS,
        OTHER_CRS,
        CONVERSION,
        TRANSFORMATION,
        CONCATENATED_OPERATION,
        OTHER_COORDINATE_OPERATION,
        TEMPORAL_DATUM,
        ENGINEERING_DATUM,
        PARAMETRIC_DATUM
    }
}
