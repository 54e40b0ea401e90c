namespace RainstormRefinery.Generic
{
    /// <summary>
    /// The changes of the "Generic Changes" config section that are not tied to a survivor, item or
    /// monster. Each applies itself in its constructor.
    /// </summary>
    public class GenericChanges
    {
        public GenericChanges()
        {
            if (ExtraPingIcons.enabled) new ExtraPingIcons();
        }
    }
}
