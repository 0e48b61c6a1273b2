// Some views import this namespace; nothing is taken from it.
namespace AssemblyCSharp
{
}
