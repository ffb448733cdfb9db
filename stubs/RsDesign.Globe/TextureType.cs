// Stand-in for the vendor's globe renderer (RsDesign.Globe): the kinds of surface texture that
// the renderer can put on the globe. The stand-in only keeps the choice; it draws no texture.

namespace RsDesign.Globe
{
    /// <summary>
    /// Surface texture of the globe. The values follow the three items of the options dialog
    /// ("Тип A", "Тип B", "Тип C"), which stores the choice as its index.
    /// </summary>
    public enum TextureType
    {
        /// <summary>First texture ("Тип A"), the default.</summary>
        TypeA = 0,
        /// <summary>Second texture ("Тип B").</summary>
        TypeB = 1,
        /// <summary>Third texture ("Тип C").</summary>
        TypeC = 2
    }
}
