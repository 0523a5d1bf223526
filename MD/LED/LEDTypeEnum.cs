namespace MD.LED
{
    /// <summary>
    /// How an LED control draws its digits: as seven-segment figures, or with a font of FontSize.
    /// </summary>
    public enum LEDTypeEnum
    {
        Segments,
        Font
    }
}
