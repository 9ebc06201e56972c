/*
 * Checks IplStatus display texts in both directions: each value's text converts back to that
 * value, the texts appear in enum order with exact spelling, and any other text falls back to
 * Episodic.
 */
using System;
using System.Linq;
using GalvoZa.Xo.Components.PrenatalProblemList.Model;
using Xunit;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Tests
{
    public class IplStatusTests
    {
        [Fact]
        public void EveryDisplayTextConvertsBackToItsOwnStatus()
        {
            foreach (IplStatus status in Enum.GetValues(typeof(IplStatus)))
                Assert.Equal(status, IplStatusExtensions.ConvertToIplStatus(status.DisplayText()));
        }

        [Fact]
        public void DisplayTextIsTheTextSentToTheServer()
        {
            var texts = Enum.GetValues(typeof(IplStatus)).Cast<IplStatus>().Select(s => s.DisplayText());
            // Enum.GetValues returns values ordered by their underlying numbers, so this also
            // fixes the enum's order.
            Assert.Equal(new[] { "Chronic", "Episodic", "Inactive", "Personal History", "Routine/Admin", "Social/Environmental", "Sub-acute" }, texts);
        }

        [Fact]
        public void UnknownOrMissingTextReadsAsEpisodic()
        {
            // Matching ignores case, so "sub-acute" still reads as SubAcute.
            Assert.Equal(IplStatus.SubAcute, IplStatusExtensions.ConvertToIplStatus("sub-acute"));
            Assert.Equal(IplStatus.Episodic, IplStatusExtensions.ConvertToIplStatus(null));
            Assert.Equal(IplStatus.Episodic, IplStatusExtensions.ConvertToIplStatus("Unknown"));
        }
    }
}
