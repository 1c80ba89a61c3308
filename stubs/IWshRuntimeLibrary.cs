// Stand-in for the Windows Script Host COM interop, which has no COM here: the namespace alone,
// which DataTabungan names in a using alias.
namespace IWshRuntimeLibrary
{
}
