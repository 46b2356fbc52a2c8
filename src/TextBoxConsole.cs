namespace GTA_Toolbox
{
    // Form1 keeps a field of this type; nothing in the tool calls on it yet.
    internal class TextBoxConsole
    {
    }
}
