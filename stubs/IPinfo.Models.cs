// Stand-in for the namespace of the IPinfo package, which NuGet here does not serve.
// PersonSpecs_DTO names the namespace and uses none of its members, so it holds nothing.
namespace IPinfo.Models
{
}
