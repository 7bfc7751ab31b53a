namespace Minotec.PCMark8.PCMarkEssence
{
    /// <summary>
    /// A named setting whose value can be read as text (BasicSetting, DxFeatureLevel).
    /// </summary>
    public interface ISetting
    {
        string Name();

        string TextValue();
    }
}
