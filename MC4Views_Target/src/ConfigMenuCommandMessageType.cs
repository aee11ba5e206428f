namespace MC4Views_Target
{
    // Possible messages to/from Frame View and ConfigMenuView
    public enum ConfigMenuCommandMessageType
    {
        DoUpdateChangeStatus,       // Frame View sends to ConfigMenuView
    }
}
