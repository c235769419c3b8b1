namespace Torvavel.MCUConnect {
    /// <summary>The state of the link to a machine's control unit.</summary>
    public enum ConnectionState {
        NotConnected,
        Connecting,
        Connected
    }
}
