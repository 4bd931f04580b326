/// <summary>
/// Passes the first argument to StartVibrator, then all arguments as longs to LoopStartVibrator,
/// then stops.
/// </summary>
public class Example
{
    public static void Main(string[] args)
    {
        VibratorImp.Instance.StartVibrator(int.Parse(args[0]));
        VibratorImp.Instance.LoopStartVibrator(System.Array.ConvertAll(args, long.Parse));
        VibratorImp.Instance.StopVibrator();
    }
}
