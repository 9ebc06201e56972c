/*
 * Declares factories that build a T from zero to four typed arguments, one interface per argument
 * count, so callers can receive creation logic as a dependency.
 */
namespace GalvoZa.Xo.Components.PrenatalProblemList.Interface.Util
{
    internal interface IFactory<T>
    {
        T Create();
    }

    internal interface IFactory<T, TARG1>
    {
        T Create(TARG1 one);
    }

    internal interface IFactory<T, TARG1, TARG2>
    {
        T Create(TARG1 one, TARG2 two);
    }

    internal interface IFactory<T, TARG1, TARG2, TARG3>
    {
        T Create(TARG1 one, TARG2 two, TARG3 three);
    }

    internal interface IFactory<T, TARG1, TARG2, TARG3, TARG4>
    {
        T Create(TARG1 one, TARG2 two, TARG3 three, TARG4 four);
    }
}
