namespace AppHelper
{
    /// <summary>
    /// The database access that CSysMess.DB names. Nothing opens a database (DESIGN.md), so the
    /// type holds nothing.
    /// </summary>
    public class DbOleCtrl
    {
    }
}
