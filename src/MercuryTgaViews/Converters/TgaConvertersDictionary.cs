namespace CalroVex.MercuryTgaViews.Converters
{
    /// <summary>
    /// The TGA value converters: no view uses one yet.
    /// </summary>
    public class TgaConvertersDictionary : System.Windows.ResourceDictionary
    {
    }
}
