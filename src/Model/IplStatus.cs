/*
 * Seven named status values; their integer values start at zero and follow declaration order.
 */
namespace GalvoZa.Xo.Components.PrenatalProblemList.Model
{
	internal enum IplStatus
	{
		Chronic,
		Episodic,
		Inactive,
		PersonalHx,
		RoutineAdmin,
		SocialEnv,
		SubAcute
	}
}
