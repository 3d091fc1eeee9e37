namespace Ixdenex.bas.Core.SubDevice
{
    /// <summary>
    /// An entry of the remembered-login file (config/Ixdenex.rbrpwd.xml); the program only names
    /// the type.
    /// </summary>
    public class LoginUserInfo
    {
    }
}
