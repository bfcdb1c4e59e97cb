namespace AppHelper
{
    /// <summary>
    /// The database access that CSysMess.DB names. Nothing opens a database, so the
    /// type holds nothing.
    /// </summary>
    public class DbOleCtrl
    {
    }
}
