namespace Torvavel.MCUConnect {
    /// <summary>A machine the finder lists, known by its ID (the power source's serial number).</summary>
    public interface IMachineConnection {
        string ID { get; }
    }
}
