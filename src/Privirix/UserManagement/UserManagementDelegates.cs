namespace LinkConfiguration.Privirix.UserManagement
{
    /// <summary>
    /// Asks the user management screen to load the function named by its string key.
    /// </summary>
    public delegate void deleLoadNextFunction(string strFunction);
}
