using System;

namespace Obmevan.Libs.License.Types;

/// <summary>
/// One bit per function; names match the proxy's FuncType, which converts by name.
/// </summary>
[Serializable]
[Flags]
public enum FuncType : long
{
    None = 0,
    Func00 = 1,
    Func01 = 2,
    Func02 = 4,
    Func03 = 8,
    Func04 = 16,
    Func05 = 32,
    Func06 = 64,
    Func07 = 128,
    Func08 = 256,
    Func09 = 512,
    Func10 = 1024,
    Func11 = 2048,
    Func12 = 4096,
    Func13 = 8192,
    Func14 = 16384,
    Func15 = 32768,
}
