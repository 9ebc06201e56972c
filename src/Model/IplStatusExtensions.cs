using System;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Model
{
    /// <summary>
    /// Workhorse extension methods for IPL Status formatting and conversion
    /// </summary>
    static class IplStatusExtensions
    {
        /// <summary>
        /// Provides proper text for the semantic, human-recognizable version of this status
        /// </summary>
        public static String DisplayText(this IplStatus status)
        {
            switch (status)
            {
                case IplStatus.Chronic:
                    return "Chronic";
                case IplStatus.Episodic:
                    return "Episodic";
                case IplStatus.Inactive:
                    return "Inactive";
                case IplStatus.PersonalHx:
                    return "Personal History";
                case IplStatus.RoutineAdmin:
                    return "Routine/Admin";
                case IplStatus.SocialEnv:
                    return "Social/Environmental";
                case IplStatus.SubAcute:
                    return "Sub-acute";
                default:
                    // Any status without a case here throws rather than showing blank text.
                    throw new NotImplementedException(String.Format("Unrecognized IPL status '{0}'", status));
            }
        }

        /// <summary>
        /// Provides the correct IPL status value for the supplied human-readable display text (not case-sensitive)
        /// </summary>
        public static IplStatus ConvertToIplStatus(String statusText)
        {
            // A null input skips ToUpper and falls to the default. Matching is not case-sensitive,
            // e.g. "sub-acute" gives SubAcute.
            switch (statusText?.ToUpper())
            {
                case "CHRONIC":
                    return IplStatus.Chronic;
                case "INACTIVE":
                    return IplStatus.Inactive;
                case "PERSONAL HISTORY":
                    return IplStatus.PersonalHx;
                case "ROUTINE/ADMIN":
                    return IplStatus.RoutineAdmin;
                case "SOCIAL/ENVIRONMENTAL":
                    return IplStatus.SocialEnv;
                case "SUB-ACUTE":
                    return IplStatus.SubAcute;
                default:
                    // Episodic has no explicit case. It also covers null, empty and unrecognized
                    // text, so bad input reads as Episodic and never throws. Every DisplayText
                    // result converts back to its own status.
                    return IplStatus.Episodic;
            }
        }
    }
}
