using System.Collections.Generic;
using System.IO;
using System.Linq;
using Core.Objects;
using Msg;
using Xunit;

namespace Game.Tests
{
    // Rules the board game rests on: AI pairs ordered by level, cells compared by value, messages
    // through protobuf-net.
    public class CoreRuleTests
    {
        static byte[] Bytes<T>(T msg)
        {
            var ms = new MemoryStream();
            ProtoBuf.Serializer.Serialize(ms, msg);
            return ms.ToArray();
        }

        [Fact]
        public void AiPairsSortByLevel()
        {
            var list = new List<sAiData>
            {
                new sAiData { first = 1, level = 5 },
                new sAiData { first = 2, level = -1 },
                new sAiData { first = 3, level = 2 },
            };
            list.Sort();
            Assert.Equal(new[] { 2, 3, 1 }, list.Select(d => d.first));
        }

        [Fact]
        public void Vec2ComparesByValue()
        {
            var a = new Vec2(2, 3);
            Assert.True(a == new Vec2(2, 3));
            Assert.False(a != new Vec2(2, 3));
            Assert.NotEqual(a, new Vec2(3, 2));
            Assert.Contains(new Vec2(2, 3), new List<Vec2> { new Vec2(0, 0), a });
        }

        [Fact]
        public void MessagesRoundTripAndPlayerReportsChanges()
        {
            var changed = new List<string>();
            var p = new PbPlayer();
            p.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            p.Name = "a";
            p.Level = 3;
            p.Avaters.Add(4);
            Assert.Equal(new[] { "Name", "Level" }, changed);
            PbPlayer q = ProtoBuf.Serializer.Deserialize<PbPlayer>(new MemoryStream(Bytes(p)));
            Assert.Equal(new object[] { "a", 3, 4 }, new object[] { q.Name, q.Level, q.Avaters.Single() });
        }
    }
}
