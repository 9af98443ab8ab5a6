using System;
using System.Collections.Generic;
using System.IO;
using Proto;
using UnityEngine;
using UnityEngine.Hosting;
using Xunit;

namespace Game.Tests
{
    /// The rules, branches and error paths the jobs rest on, through the project's own classes on the engine stand-in.
    public class RuleTests
    {
        /// <summary>
        /// Passing Tick as a method group makes a new delegate each time, so removal must match by
        /// method and target.
        /// </summary>
        class Counter
        {
            public int calls;
            public void Tick(params object[] args) { calls++; }
        }

        /// TimeManager on the engine's frame loop: a repeat count runs exactly that often, 0 runs on; RemoveDelay by the
        /// callback (a fresh method-group delegate, as Master/Fade callers pass) and by id stop a delay; the coroutine
        /// AddCallEndOfFrame returns cancels the call (MasterMoveLogic.stopActionCoroutine).
        [Fact]
        public void TimeManager_RepeatCount_RemoveDelay_EndOfFrameCancel()
        {
            Host.Reset();
            try
            {
                TimeManager time = TimeManager.Instance;
                int thrice = 0, forever = 0, once = 0, byId = 0, endOfFrame = 0;
                Counter byCallback = new Counter();
                time.AddDelay("three", 0.1f, a => thrice++, 3);
                time.AddDelay("forever", 0.1f, a => forever++);
                time.AddDelayOnce("once", 0.1f, a => once++);
                time.AddDelay("callback", 0.1f, byCallback.Tick);
                int id = time.AddDelay("id", 0.1f, a => byId++);
                Coroutine cancelled = time.AddCallEndOfFrame(a => endOfFrame += 100);
                time.AddCallEndOfFrame(a => endOfFrame++);
                // The first end-of-frame call is stopped before any frame runs. endOfFrame
                // therefore ends at 1, not 101.
                time.StopCoroutine(cancelled);

                // At 0.1 s intervals, 0.25 s lets each repeating delay run at least once.
                Host.RunFor(0.25f);
                Assert.Equal(1, endOfFrame);
                Assert.True(byCallback.calls > 0 && byId > 0);
                // This is a fresh delegate for the same method, yet it is still found.
                Assert.True(time.ContainDelay(byCallback.Tick));
                time.RemoveDelay(byCallback.Tick);
                time.RemoveDelay(id);
                Assert.False(time.ContainDelay(byCallback.Tick));
                int callbackBefore = byCallback.calls, idBefore = byId;

                // The total run is 1.75 s. The unlimited delay would run about 17 times, and the
                // check asks for 10 to allow for frame steps.
                Host.RunFor(1.5f);
                Assert.Equal(3, thrice);
                Assert.Equal(1, once);
                Assert.True(forever >= 10, "forever ran " + forever + " times");
                Assert.Equal(callbackBefore, byCallback.calls);
                Assert.Equal(idBefore, byId);
                Assert.Equal(1, endOfFrame);
            }
            finally
            {
                Host.Reset();
            }
        }

        /// EventManager: a listener that removes itself inside a dispatch neither breaks it nor hears the next one; several
        /// arguments reach a listener as one object[], the same whether listed (MasterController GATHER) or passed as an
        /// array (MasterMoveLogic GATHER).
        [Fact]
        public void EventManager_RemoveInsideDispatch_SeveralArgsArriveAsArray()
        {
            EventManager events = EventManager.Get("RuleTests");
            int selfRemoving = 0, other = 0;
            EventHandlerDelegate removeSelf = null;
            // removeSelf is declared first so the lambda can refer to itself.
            removeSelf = p => { selfRemoving++; events.RemoveEventListener("E", removeSelf); };
            events.AddEventListener("E", removeSelf);
            events.AddEventListener("E", p => other++);
            events.DispatchEvent("E");
            events.DispatchEvent("E");
            Assert.Equal(1, selfRemoving);
            // The first dispatch reaches both listeners. The second reaches only the one that
            // stayed.
            Assert.Equal(2, other);

            List<object> received = new List<object>();
            events.AddEventListener("GATHER", p => received.Add(p));
            // Listed arguments arrive as one object array, identical to passing the array. A
            // single argument is not wrapped.
            events.DispatchEvent("GATHER", 7UL, 1001, "param");
            events.DispatchEvent("GATHER", new object[] { 7UL, 1001, "param" });
            events.DispatchEvent("GATHER", "single");
            Assert.Equal(new object[] { 7UL, 1001, "param" }, Assert.IsType<object[]>(received[0]));
            Assert.Equal(new object[] { 7UL, 1001, "param" }, Assert.IsType<object[]>(received[1]));
            Assert.Equal("single", received[2]);
            // Destory is the member's name as spelled.
            events.Destory();
        }

        /// ResourceManager: an address is looked up case-insensitively, the persistent (hot-updated) copy wins over the
        /// StreamingAssets one, a file only in StreamingAssets is found there, a missing one does not exist.
        [Fact]
        public void ResourceManager_PersistentWins_CaseInsensitive_MissingIsAbsent()
        {
            // A unique temp root keeps runs apart.
            string root = Path.Combine(Path.GetTempPath(), "ruletests-" + Guid.NewGuid().ToString("N"));
            Host.Reset();
            try
            {
                Host.StreamingAssetsPath = Path.Combine(root, "streaming");
                Host.PersistentDataPath = Path.Combine(root, "persistent");
                Directory.CreateDirectory(Path.Combine(Host.StreamingAssetsPath, "Configs"));
                // The persistent folder and file differ from the asked address only in case.
                Directory.CreateDirectory(Path.Combine(Host.PersistentDataPath, "configs"));
                File.WriteAllText(Path.Combine(Host.StreamingAssetsPath, "Configs", "Both.txt"), "shipped");
                File.WriteAllText(Path.Combine(Host.PersistentDataPath, "configs", "both.TXT"), "updated");
                File.WriteAllText(Path.Combine(Host.StreamingAssetsPath, "Configs", "Shipped.txt"), "shipped");

                Assert.Equal("updated", ResourceManager.Load<TextAsset>("Configs/Both.txt").text);
                string path;
                // The ?v=2 suffix does not stop the lookup.
                Assert.Equal(ResourcePathType.StreamPath, ResourceManager.GetFullPath("configs/shipped.TXT?v=2", LoaderMode.Sync, out path));
                Assert.Equal("shipped", File.ReadAllText(path));
                Assert.True(ResourceManager.Exists("CONFIGS/BOTH.TXT"));
                Assert.False(ResourceManager.Exists("Configs/Missing.txt"));
                // A missing folder counts as absent, like a missing file.
                Assert.False(ResourceManager.Exists("Missing/Both.txt"));
            }
            finally
            {
                // The loaded asset is released before its files are deleted.
                ResourceManager.Release("Configs/Both.txt");
                Host.Reset();
                Directory.Delete(root, true);
            }
        }

        static tagProtoObjectSinglePropData Prop(int index, ulong value)
        {
            return new tagProtoObjectSinglePropData { propIndex = (uint)index, propValue = value };
        }

        /// Role data from a 002008 creation entry and a 002012 update list: properties land at their index (player career
        /// 18), the name comes from the player or monster part, the move destination is (x, height, y) and only when moving;
        /// an update changes just the listed properties and skips indexes past the role's property list.
        [Fact]
        public void RoleStruct_FromCreationData_ParseUpdatesListedProperties()
        {
            // objectType 1 builds a player and 2 builds a monster, as set further down.
            tagProtoSingleObjectCreationData data = new tagProtoSingleObjectCreationData
            {
                objectGuid = 42, objectType = 1, isMoving = true, moveDestPosX = 1, moveDestPosY = 2, moveDestHeight = 3, curDirection = 90,
            };
            data.plrData.plrName = "Hero";
            data.monsterData.monsterName = "Wolf";
            data.propList.Add(Prop(RolePropertyType.GUID, 42));
            data.propList.Add(Prop(RolePropertyType.CUR_HP, 100));
            data.propList.Add(Prop(PlayerPropertyType.CAREER, 2));
            PlayerStruct player = new PlayerStruct(data);
            Assert.Equal("Hero", player.name);
            Assert.Equal(42UL, player.uuid);
            Assert.Equal(2, player.career);
            Assert.Equal(90, player.direction);
            // The destination is built as (x, height, y): (1, 3, 2).
            Assert.Equal(new Vector3(1, 3, 2), player.moveDestPos);

            player.Parse(new List<tagProtoObjectSinglePropData> { Prop(RolePropertyType.CUR_HP, 40), Prop(PlayerPropertyType.CAREER, 3) });
            Assert.Equal(40UL, player.hp);
            Assert.Equal(3, player.career);
            // Properties not in the update list keep their values.
            Assert.Equal(42UL, player.uuid);

            data.objectType = 2;
            data.isMoving = false;
            RoleStruct monster = new RoleStruct(data);
            Assert.Equal("Wolf", monster.name);
            // A role that is not moving gets a zero destination.
            Assert.Equal(Vector3.zero, monster.moveDestPos);
            // CAREER lies past a monster's property list and is skipped. The HP entry after it
            // still lands.
            monster.Parse(new List<tagProtoObjectSinglePropData> { Prop(PlayerPropertyType.CAREER, 3), Prop(RolePropertyType.CUR_HP, 7) });
            Assert.Equal(7UL, monster.hp);
        }

        /// Behaviour restricts through Role.CheckRestrict and the actions that ask it: the same behaviour is not entered
        /// again; the master casting a skill may not move, but may skill from moving; a set FIXED state bit forbids moving
        /// but not attacking; a dead master is not struck; a monster (NormalController) may not be struck while its boss
        /// power is charged.
        [Fact]
        public void Controllers_BehaviourAndStateRestricts()
        {
            Host.Reset();
            try
            {
                Master master = new GameObject("master").AddComponent<Master>();
                master.behaviour = BehaviourType.SKILL;
                // Casting forbids moving and casting again.
                Assert.False(master.CheckRestrict(BehaviourType.MOVING));
                Assert.False(master.CheckRestrict(BehaviourType.SKILL));
                master.behaviour = BehaviourType.MOVING;
                // Moving does not forbid casting.
                Assert.True(master.CheckRestrict(BehaviourType.SKILL));

                master.behaviour = BehaviourType.IDLE;
                master.state = StateType.FIXED;
                Assert.False(master.CheckRestrict(BehaviourType.MOVING));
                Assert.True(master.CheckRestrict(BehaviourType.ATTACK));
                master.state = 0;
                Assert.True(master.CheckRestrict(BehaviourType.MOVING));

                master.behaviour = RoleBehaviour.DEAD;
                // Striking is refused, and the behaviour reads DEATH afterwards.
                Assert.False(master.Strike());
                Assert.Equal(BehaviourType.DEATH, master.behaviour);

                Monster monster = new GameObject("monster").AddComponent<Monster>();
                monster.behaviour = BehaviourType.IDLE;
                Assert.True(monster.CheckRestrict(BehaviourType.STRIKE));
                monster.state = StateType.BOSS_POWER_CHARGED;
                Assert.False(monster.CheckRestrict(BehaviourType.STRIKE));
                Assert.True(monster.CheckRestrict(BehaviourType.MOVING));
            }
            finally
            {
                Host.Reset();
            }
        }

        /// GraphUtil, the map graph auto paths cross: the path is the one with the fewest teleports, both ends included,
        /// null when the map can't be reached; a chained leap (next_id) ends at the last leap's end.
        [Fact]
        public void GraphUtil_FewestHopsPath_Unreachable_LeapChainEnd()
        {
            GraphUtil graph = new GraphUtil();
            graph.AddEdge("1", "2");
            graph.AddEdge("1", "3");
            graph.AddEdge("3", "5");
            graph.AddEdge("5", "4");
            graph.AddEdge("2", "4");
            graph.AddEdge("6", "1");
            // Unweighted("1") searches from "1", so the paths below start at "1".
            graph.Unweighted("1");
            // 1-2-4 is two hops and wins over 1-3-5-4, which is three.
            Assert.Equal(new[] { "1", "2", "4" }, graph.GetPath("4"));
            Assert.Equal(new[] { "1", "3", "5" }, graph.GetPath("5"));
            // The edge runs from 6 to 1, so 6 cannot be reached from 1.
            Assert.Null(graph.GetPath("6"));

            // leapdic is static and shared, so it is swapped for the test and restored afterwards.
            Dictionary<string, LeapStruct> saved = GraphUtil.leapdic;
            try
            {
                GraphUtil.leapdic = new Dictionary<string, LeapStruct>();
                LeapStruct first = Leap(11, 12, new[] { 0f, 0, 0 }, new[] { 5f, 1, 5 });
                Leap(12, 13, new[] { 5f, 1, 5 }, new[] { 9f, 2, 9 });
                // A next_id of 0 ends the chain.
                Leap(13, 0, new[] { 9f, 2, 9 }, new[] { 20f, 0, 20 });
                // The chain 11 → 12 → 13 ends at 13's end point.
                Assert.Equal(new Vector3(20, 0, 20), GraphUtil.GetLeapPathEndPos(first));
                Assert.Equal(12, GraphUtil.GetLeapStructByStartEnd(new Vector3(5, 1, 5), new Vector3(9, 2, 9)).id);
                // Start and end must belong to one leap. A pair spanning two leaps of a chain
                // finds none.
                Assert.Null(GraphUtil.GetLeapStructByStartEnd(new Vector3(5, 1, 5), new Vector3(20, 0, 20)));
            }
            finally
            {
                GraphUtil.leapdic = saved;
            }
        }

        static LeapStruct Leap(int id, int next, float[] start, float[] end)
        {
            LeapStruct leap = new LeapStruct { id = id, next_id = next, start_point = start, end_point = end };
            leap.Init();
            GraphUtil.leapdic.Add(id.ToString(), leap);
            return leap;
        }

        /// StringUtil: the key=value parsing the version-limit file (HotfixPanel, into its own dictionary) and pf.sy go
        /// through; the four-part IPv4 test that picks an address over a DNS look-up when the socket connects.
        [Fact]
        public void StringUtil_KeyValueLines_IpParts()
        {
            Dictionary<string, string> limits = new Dictionary<string, string> { { "cdn", "old" } };
            // \r\n is handled, spaces around key and value are trimmed, blank lines and lines
            // without '=' are skipped, only the first '=' splits, and an existing key is
            // overwritten.
            StringUtil.StringToDict("cdn=127.0.0.1:8080/res\r\nhttpStr = http \n\ncomment line\ncom.sy.game_isVerify=true\nurl=a?b=c", limits);
            Assert.Equal("127.0.0.1:8080/res", limits["cdn"]);
            Assert.Equal("http", limits["httpStr"]);
            Assert.Equal("true", limits["com.sy.game_isVerify"]);
            Assert.Equal("a?b=c", limits["url"]);
            Assert.Equal(4, limits.Count);

            // The IPv4 test needs four parts, each from 0 to 255. Three parts, 256, or five parts
            // all fail.
            Assert.True(StringUtil.isIp("127.0.0.1".Split('.')));
            Assert.False(StringUtil.isIp("localhost".Split('.')));
            Assert.False(StringUtil.isIp("10.0.1".Split('.')));
            Assert.False(StringUtil.isIp("10.0.1.256".Split('.')));
            Assert.False(StringUtil.isIp("login.example.com.cn".Split('.')));
        }
    }
}
