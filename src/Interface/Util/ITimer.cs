/*
 * Declares a timer that is started with an interval and an action and is halted by Stop.
 */
using System;
namespace GalvoZa.Xo.Components.PrenatalProblemList.Interface.Util
{
    internal interface ITimer
    {
        void Start(TimeSpan interval, Action action);
        void Stop();
    }
}
