// Stand-in for the REST kit plug-in, which VersionControl names only in its using line.
namespace P31RestKit
{
}
