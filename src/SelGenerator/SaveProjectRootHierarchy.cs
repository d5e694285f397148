/*
 * Holds the single top-level save entry, Project, at index zero.
 */
namespace BranoFen.Windows.SelGenerator
{
    public enum SaveProjectRootHierarchy
    {
        Project = 0,
    }
}
