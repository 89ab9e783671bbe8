// Stand-in for the Windows Firewall COM interop type INetFwAuthorizedApplication (NetFwTypeLib):
// only the members 002 sets. Mono has no COM activation, so no class implements it here.
namespace NetFwTypeLib
{
    public interface INetFwAuthorizedApplication
    {
        string Name { get; set; }
        string ProcessImageFileName { get; set; }
        bool Enabled { get; set; }
    }
}
