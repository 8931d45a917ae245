using System.Windows.Forms;
namespace SpaProject
{
    /// <summary>
    /// With several handlers attached, only the last handler's returned string is kept.
    /// </summary>
    public delegate string getsubitem(string code);
}
