namespace smartCommander
{
    /// <summary>
    /// How a module class classifies a received frame for the main window.
    /// </summary>
    public enum ResponseType
    {
        Undefined,
        Request,
        ModuleResponse,
        DataIndication,
        OtherIndication
    }
}
