using System.Windows.Forms;

namespace SpaProject
{
    /// <summary>
    /// Returns nothing, so handlers can only receive the id, never answer it.
    /// </summary>
    public delegate void getUserID(string uid);
}
