// Stand-in for the DOTween tween library (not rebuilt), written for this project: the game imports
// the namespace but calls nothing from it. An empty namespace is not emitted into the assembly, so
// it holds one internal placeholder type.
namespace DG.Tweening
{
    internal static class Placeholder { }
}
