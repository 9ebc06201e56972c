using System;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Interface.Util
{
    /// <summary>
    /// Generic interface to allow dependency injection/composition
    /// </summary>
    internal interface IFactory
    {
        /// <summary>
        /// Named overloads let callers choose among several registrations of one type.
        /// </summary>
        T Create<T>();
        T Create<T>(string name);
        object Create(Type t);
        object Create(Type t, string name);
    }
}
