namespace torneTec.PlatformManagement.Service.Grpc.RecentHardware
{
    /// <summary>
    /// Handles an item that is read while an item for it already exists.
    /// </summary>
    public delegate bool DuplicateItemHandler<T1, T2>(T1 input, ref T2 output, out bool replace);
}
