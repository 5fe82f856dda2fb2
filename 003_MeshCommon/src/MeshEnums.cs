/*
 * Mesh levels ordered coarsest to finest, whose ordinals index MeshCodeFormat, plus MeshComponent.
 */
namespace MeshCommon
{
    public enum MeshClass
    {
        Mesh1,
        Mesh2,
        Mesh3,
        Half,
        Quarter
    }

    public enum MeshComponent
    {
        None,
        Horizontal,
        Elevation,
        All
    }
}
