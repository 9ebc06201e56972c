using System;
using System.Collections.Generic;
using GalvoZa.Xo.Components.PrenatalProblemList.VueCentric.Rpc;
using Xunit;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Tests
{
    /// <summary>The project's client of the host's RPC session, in its callback and Begin/End forms.</summary>
    public class RpcClientTests
    {
        [Fact]
        public void AStringReplyReachesItsCallbackWholeAndAFailedCallEndsWithItsError()
        {
            using (var host = Ui.Open())
            {
                var client = new RpcClient();
                // Another user holds the note's lock, and the reply names that user, comma and all.
                host.Server.CallString("102", "TIU LOCK RECORD", new object[] { 9001 });
                var replies = new List<string>();
                var ended = new List<IAsyncResult>();
                client.CallStringAsync(replies.Add, "TIU LOCK RECORD", 9001);
                client.CallStringAsync(replies.Add, "TIU NO SUCH RECORD", 9001);
                var result = client.BeginCallString("TIU NO SUCH RECORD", new object[] { 9001 }, ended.Add, null);
                Ui.Pump();

                Assert.Equal(new[] { "1^The document is being edited by DEMONURSE,BEN.", null }, replies);
                Assert.Same(result, Assert.Single(ended));
                Assert.Null(client.EndCallString(result));
                Assert.Equal("Remote procedure 'TIU NO SUCH RECORD' doesn't exist on the server.", ((IRpcAsyncResult<string>)result).ErrorText);
            }
        }
    }
}
