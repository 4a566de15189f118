namespace DWL5000_Graphical_Display
{
    /// <summary>
    /// Placeholder for the country setting that CommInitialization creates; nothing in the
    /// program reads it, so it holds nothing.
    /// </summary>
    class CountrySetting
    {
    }
}
