namespace Minotec.PCMark8.PCMarkEssence
{
    /// <summary>
    /// A named setting whose value can be read as text (BasicSetting, DxFeatureLevel); each reads
    /// its own Name and TextValue, as no caller goes through this interface.
    /// </summary>
    public interface ISetting
    {
    }
}
