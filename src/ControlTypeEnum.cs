/// <summary>
/// Three control types, Accelerometr to SteeringWheel, numbered 0 to 2, internal.
/// </summary>
internal enum ControlTypeEnum
{
    Accelerometr,
    Arrows,
    SteeringWheel
}
