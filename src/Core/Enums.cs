namespace GALDELIO.Protomat.ATE.Core
{
    /// <summary>
    /// The shapes that a format row draws and flashes, and the tools of the list editor.
    /// </summary>
    public enum ApertureType
    {
        Circle,
        Line,
        Vector,
        Rectangle,
        Oval,
        Rectangular,
        Thermal,
        Octagonal,
        OblongThermal,
        Unknown,
        Donut,
        Square,
        RoundedRectangle,
        BeveledRectangle,
        Octagon,
        Marker,
        Special,
        DarkRegionEnd
    }

    public enum Units
    {
        mils,
        inch,
        mm
    }

    public enum Config
    {
        direct,
        unixCompress,
        vectronix,
        vectronixII
    }

    public enum ViewMode
    {
        absolute,
        incremental
    }

    public enum ViewZeros
    {
        none,
        front,
        back
    }
}
