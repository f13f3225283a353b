/*
 * Tells the save handler whether to reuse the current file or ask for one.
 */
namespace GALDELIO.Protomat.ATE
{
    public enum SaveMode
    {
        Save,
        SaveAs
    }
}
