/// <summary>
/// Shooter that keeps BaseShooter's timed firing, with both animation hooks left empty.
/// </summary>
public class Shooter_WD : BaseShooter { }
