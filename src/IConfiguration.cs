namespace Plugin.Rayman_Origins
{
    /// <summary>
    /// What the plug-in reads from its configuration form.
    /// </summary>
    public interface IConfiguration
    {
        int ScreenOneResolutionWidth { get; }
    }
}
