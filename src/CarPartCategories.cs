/// <summary>
/// Nine part categories, BumperFront to Wheels, numbered 0 to 8 in order.
/// </summary>
public enum CarPartCategories
{
    BumperFront, BumperRear, Porog, Spoyler, RearLights, HeadLights, LowRide, Tinting, Wheels
}
