/*
 * Checks that EventCenter delivers an event only to callbacks registered for its id, skips a
 * callback whose owner reports itself invalid, and delivers nothing after RemoveEventListener or
 * Destroy.
 */
using System.Collections.Generic;
using ActClient;
using Xunit;

namespace Game.Tests
{
    [Collection("Engine")]
    public class FrameworkTests
    {
        class Owner : IEventListener
        {
            public bool valid = true;
            public bool isValidEventListener { get { return valid; } }
        }

        [Fact]
        public void EventsReachOnlyTheirIdAndOnlyValidOwners()
        {
            var got = new List<string>();
            var owner = new Owner();
            EventCallback a = e => got.Add("a" + e.id + e.Data);
            EventCallback b = e => got.Add("b" + e.id);
            EventCenter.AddEventListener((EEvent)1, a);
            EventCenter.AddEventListener((EEvent)1, owner, b);
            EventCenter.AddEventListener((EEvent)2, b);

            EventCenter.SendEvent((EEvent)1, "x");
            owner.valid = false;
            EventCenter.SendEvent((EEvent)1, "y");
            EventCenter.RemoveEventListener((EEvent)1, a);
            EventCenter.SendEvent((EEvent)1, "z");
            EventCenter.Destroy();
            EventCenter.SendEvent((EEvent)2);

            // After "x" both a and b run; once the owner is invalid, only a runs for "y"; "z" and
            // id 2 then find no live listener, so three entries remain.
            Assert.Equal(new[] { "a1x", "b1", "a1y" }, got);
        }
    }
}
