using msclr.interop;

namespace Obmevan.Libs.WebP;

public static class WebPProvider
{
    /// <summary>
    /// quality goes to the native encoder unchanged, and its status code is returned as is.
    /// </summary>
    public static unsafe int Encode(string inputFilePath, string outputFilePath, float quality)
    {
        // ref: https://learn.microsoft.com/en-us/cpp/dotnet/how-to-convert-system-string-to-standard-native-string-pointer-for-cpp-cli
        using var context = new marshal_context();

        // These native strings belong to context and stay valid only while it is alive, so the
        // encode call must come before it is released at the end of this method.
        char* pInputFilePath = context.marshal_as( inputFilePath );
        char* pOutputFilePath = context.marshal_as( outputFilePath );

        // 参考
        // https://developers.google.com/speed/webp/docs/cwebp
        return Module1.encode_webp( (sbyte*)pInputFilePath, (sbyte*)pOutputFilePath, quality );
    }
}
