// Stand-in for the DOTween library: the Party Scene names its namespace and calls nothing in it.
namespace DG.Tweening
{
}
