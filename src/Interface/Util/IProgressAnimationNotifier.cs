/*
 * Declares a settable flag for whether a progress animation is shown.
 */
namespace GalvoZa.Xo.Components.PrenatalProblemList.Interface.Util
{
    internal interface IProgressAnimationNotifier
    {
        bool ShowProgressAnimation { get; set; }
    }
}
