/*
 * Tests the COM event providers against a managed fake that serves as both connection point
 * container and connection point. The fake records every interface ID it is asked for, in order,
 * and stores each advised sink under a cookie that counts up from 41. The first test checks that
 * each provider looks up its own event interface. The second checks three things: each handler
 * gets its own sink and cookie, a server call reaches only the matching handler, and removing a
 * handler unadvises just that cookie.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using NeptuneLib;
using Xunit;

namespace ScientificComputing.Tests.NeptuneLib
{
    public class EventProviderTests
    {
        /// <summary>Managed connection point: records the IIDs asked for and the sinks advised, by cookie.</summary>
        sealed class FakeConnectionPoint : IConnectionPointContainer, IConnectionPoint
        {
            public readonly List<Guid> Requested = new List<Guid>();
            public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
            /// <summary>
            /// The counter is pre-incremented, so the first Advise returns 41 and the second 42,
            /// which the cookie assertions below expect.
            /// </summary>
            int lastCookie = 40;

            /// <summary>
            /// The fake returns itself, so the provider's later Advise and Unadvise calls land on
            /// the same object. Repeated lookups are each recorded, which lets a test count them.
            /// </summary>
            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Requested.Add(riid); ppCP = this; }
            public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = ++lastCookie; Sinks.Add(pdwCookie, pUnkSink); }
            /// <summary>
            /// An unknown or already removed cookie fails the test instead of being ignored.
            /// </summary>
            public void Unadvise(int dwCookie) { Assert.True(Sinks.Remove(dwCookie), "unknown cookie " + dwCookie); }
            /// <summary>
            /// The remaining members only throw NotSupportedException, so a provider that called
            /// one would fail these tests.
            /// </summary>
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
        }

        [Fact]
        public void EachProviderAsksForItsOwnEventInterface()
        {
            var container = new FakeConnectionPoint();
            new _IKNeptuneDriverEvents_EventProvider(container).add_FinishDirver(s => { });
            new _IKNeptunePublicEvents_EventProvider(container).add_ErrorNotify(e => { });
            new _IKNeptuneRotaryEvents_EventProvider(container).add_FinishDirver(s => { });
            new _IKNeptuneServerEvents_EventProvider(container).add_Termination(() => { });

            // Assert.Equal compares the sequences in order, so this also checks which provider
            // asked first.
            Assert.Equal(new[] { typeof(_IKNeptuneDriverEvents).GUID, typeof(_IKNeptunePublicEvents).GUID,
                typeof(_IKNeptuneRotaryEvents).GUID, typeof(_IKNeptuneServerEvents).GUID }, container.Requested);
        }

        [Fact]
        public void HandlersAreAdvisedRoutedAndUnadvisedOneByOne()
        {
            var container = new FakeConnectionPoint();
            var provider = new _IKNeptuneDriverEvents_EventProvider(container);
            var homed = new List<int>();
            var finished = new List<int>();
            // The handler sets err to 7; the sink's Home takes status by ref, so 7 must come back
            // to the caller.
            _IKNeptuneDriverEvents_HomeEventHandler home = (int axis, out int err) => { homed.Add(axis); err = 7; };
            provider.add_Home(home);
            provider.add_FinishDirver(finished.Add);
            // Two handlers on one provider still cause a single lookup.
            Assert.Single(container.Requested);
            // One sink per handler, keyed in the order the handlers were added.
            Assert.Equal(new[] { 41, 42 }, container.Sinks.Keys);

            // The server calls every advised sink; each passes the call on only to its own handler.
            int status = -1;
            foreach (_IKNeptuneDriverEvents sink in container.Sinks.Values) { sink.Home(3, ref status); }
            foreach (_IKNeptuneDriverEvents sink in container.Sinks.Values) { sink.FinishDirver(5); }
            Assert.Equal(new[] { 3 }, homed);
            // Sink 41 sets status to 7 and sink 42 runs after it; the 7 survives, so the
            // FinishDirver sink leaves status alone.
            Assert.Equal(7, status);
            Assert.Equal(new[] { 5 }, finished);

            provider.remove_Home(home);
            Assert.Equal(new[] { 42 }, container.Sinks.Keys);
            // Only the FinishDirver sink is left, and it does not forward Home, so homed stays at
            // [3].
            foreach (_IKNeptuneDriverEvents sink in container.Sinks.Values) { sink.Home(4, ref status); }
            Assert.Equal(new[] { 3 }, homed);
        }
    }
}
