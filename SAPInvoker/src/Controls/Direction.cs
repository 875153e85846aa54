namespace SAPInvoker.Controls
{
    /// <summary>
    /// Whether a parameter goes into the RFC (import) or comes back from it (export).
    /// </summary>
    public enum Direction
    {
        INPUT,
        OUTPUT
    }
}
