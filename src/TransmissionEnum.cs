/// <summary>
/// Internal enum with three members numbered 0 to 2; D is 0, the default.
/// </summary>
internal enum TransmissionEnum
{
    D,
    N,
    R
}
