/// <summary>
/// The program's start.
/// </summary>
internal static partial class Module
{
    public static int Main(string[] args)
    {
        DMOIBInitialize();
        return 0;
    }
}
