/*
 * Drives combat in a game booted into map 1001, from Lua and from pushed server messages, and
 * checks the outcome on roles, animator states, pooled effects, floating texts and skill masks.
 * Boot gives each test a host with the master placed 2 m from the monster with guid MonsterGuid.
 * Lua runs a chunk with a local master bound, Casts reads the 003001 casts the gateway has
 * received, and State and FloatingTexts read what the client shows. Each test holds its host in a
 * using block, so Dispose resets the engine's static world before the next test, and the tests run
 * one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Proto;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// Combat in the started game. The master attacks and casts from Lua; the gateway stand-in answers by its
    /// combat rule (003002, hits 003006 with the new hp 002012, the monster fighting back with 003004/003006, the relive
    /// 003008); the roles play their actions on the engine's animator, with effects and floating text.
    public class CombatTests
    {
        /// <summary>
        /// Guid of the monster these tests fight; Monster() looks it up in RoleManager by this
        /// value.
        /// </summary>
        const ulong MonsterGuid = 900001;

        /// Boots into map 1001 (the world changed first, if asked) and, once the master's drop-down entry is over, puts it 2 m
        /// from the monster.
        static GameHost Boot(Action<GameServer.World> world = null)
        {
            GameHost host = new GameHost();
            // If any step throws, the catch disposes the host so its temp folders, servers and
            // engine state don't carry into the next test, then rethrows.
            try
            {
                // Applied before BootToLoginScreen, so the gateway already serves the changed
                // world when the client logs in; a null world leaves it as it is.
                world?.Invoke(host.Server.World);
                host.BootToLoginScreen();
                bool entered = false;   // after the drop-down entry (GameModule.EntrySceneCallBack)
                // Registered before any frame runs, so the ENTER_SCENE dispatch cannot be missed.
                EventManager.Instance.AddEventListener(GlobalEvent.Get("ENTER_SCENE"), p => entered = true);
                // Waits for the entry event, the monster's role and its animator together, since
                // State() reads that animator; on timeout the host's log becomes the exception
                // message.
                if (!host.RunUntil(() => entered && Monster() != null && Monster().animator != null))
                    throw new InvalidOperationException(string.Join("\n", host.Log));
                // Set only after entry; the 2 m offset is along x.
                RoleManager.Instance.master.position = Monster().position + new Vector3(2, 0, 0);
                return host;
            }
            catch (Exception)
            {
                host.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Looked up fresh on each call, so it follows the role as it spawns; Boot waits until it
        /// is non-null.
        /// </summary>
        static Role Monster() { return RoleManager.Instance.GetRole(MonsterGuid); }

        /// <summary>
        /// Prefixes every chunk with a local master, so code can say master:Attack(); gives the
        /// chunk's first return value, or null when there is none, e.g. "return
        /// master:UseSkill(1101)" yields the boxed bool the asserts compare with true.
        /// </summary>
        static object Lua(string code) { return Global.luaEnv.DoString("local master = CS.RoleManager.Instance.master\n" + code)?.FirstOrDefault(); }

        static List<UserProto003001> Casts(GameHost host)
        {
            // Recomputed from Received on each call, so counts grow as frames run.
            return host.Server.Received.Select(m => m.Message).OfType<UserProto003001>().ToList();
        }

        static string State(Role role)
        {
            // Only layer 0 is read; any state outside the list gives null, so a RunUntil on State
            // keeps waiting rather than failing.
            AnimatorStateInfo info = role.animator.GetCurrentAnimatorStateInfo(0);
            foreach (string s in new[] { "idle", "attack1", "attack2", "attack3", "skill1", "hit", "die" }) if (info.IsName(s)) return s;
            return null;
        }

        /// The texts TextAnimationPanel floats under the canvas with the skin.
        static List<string> FloatingTexts(string canvas, string skin)
        {
            List<string> texts = new List<string>();
            UIPanel panel = UIManager.Instance.GetPanel("TextAnimationPanel");
            Transform c = panel == null ? null : panel.transform.Find(canvas);
            // The loop condition ends at once when the panel or canvas is missing, giving an empty
            // list.
            for (int i = 0; c != null && i < c.childCount; i++)
                if (c.GetChild(i).gameObject.activeSelf && c.GetChild(i).name == skin) texts.Add(c.GetChild(i).Find("Tween").GetComponent<Text>().text);
            return texts;
        }

        /// <summary>
        /// The skill button's Mask in MainPanel; item 1 goes active when skill 1101 is used, as the
        /// cooldown test checks.
        /// </summary>
        static Transform SkillMask(int item) { return UIManager.Instance.GetPanel("MainPanel").transform.Find("RightBottom/SkillItems/Item" + item + "/Open/Mask"); }

        [Fact]
        public void Attack_FromLua_PlaysTheComboAndSendsEachSwingOnItsStateEnter()
        {
            using (GameHost host = Boot())
            {
                // Pressed on and on, each swing's state enters the next one and sends its skill of attackList.
                Assert.True(host.RunUntil(() => { Lua("master:Attack()"); return Casts(host).Count >= 3; }, 10), string.Join("\n", host.Log));
                // The three swings send these ids in order; the monster is the main target,
                // checked on the first.
                Assert.Equal(new uint[] { 1001001, 1002001, 1003001 }, Casts(host).Take(3).Select(c => c.skillID));
                Assert.Equal(MonsterGuid, Casts(host)[0].mainTargetGuid);
                // Not pressed again, the next swing's state enter ends the combo.
                Assert.True(host.RunUntil(() => RoleManager.Instance.master.behaviour == BehaviourType.IDLE));
                // Swing ids sit below 1100000 while skill ids start at 1101001, so this counts
                // swings only: still 3 after the combo ends means no fourth was sent.
                Assert.Equal(3, Casts(host).Count(c => c.skillID < 1100000));
            }
        }

        [Fact]
        public void Skill_FromLua_SendsItsId_PlaysItsEffect_IdlesWhenItsActionEnds_BuffSkillCastsOnSelf()
        {
            using (GameHost host = Boot())
            {
                Master master = RoleManager.Instance.master;
                // UseSkill returns true when the cast starts; 1101 goes to the gateway as 1101001,
                // checked below.
                Assert.Equal(true, Lua("return master:UseSkill(1101)"));
                // Game time at the cast; both InRange checks measure from here.
                float start = Time.time;
                Assert.Equal(BehaviourType.SKILL, master.behaviour);
                Transform effect = EffectManager.Instance.transform.Find("eff_zhanshi_skill1(Clone)");
                Assert.True(effect.gameObject.activeInHierarchy);

                // Its action (a 1 s clip) ends before the skill's own time-out (action_play_time 1.2 s).
                Assert.True(host.RunUntil(() => State(master) == "skill1"));
                Assert.True(host.RunUntil(() => master.behaviour == BehaviourType.IDLE));
                // The 1 to 1.15 s window excludes the 1.2 s time-out, so the clip's end is what
                // returned the master to idle.
                Assert.InRange(Time.time - start, 1f, 1.15f);
                // The effect goes back to the pool after its particles' time (ParticleUtil.GetTime: 1.5 s).
                Assert.True(host.RunUntil(() => !effect.gameObject.activeSelf));
                Assert.InRange(Time.time - start, 1.5f, 1.6f);
                // Back in the pool means reparented under PoolManager, not destroyed, which is why
                // the same Transform can still be checked.
                Assert.Same(PoolManager.Instance.transform, effect.parent);
                Assert.True(host.RunUntil(() => Casts(host).Count == 1), string.Join("\n", host.Log));
                Assert.Equal(1101001u, Casts(host)[0].skillID);
                Assert.Equal(MonsterGuid, Casts(host)[0].mainTargetGuid);
                // The main target is also listed among the other targets.
                Assert.Contains(MonsterGuid, Casts(host)[0].otherTargetGuids);

                // A CAST_BUFF skill goes to UseBuffSkill: cast on the master itself, without an action.
                Assert.Equal(true, Lua("return master:UseSkill(1201)"));
                Assert.True(host.RunUntil(() => Casts(host).Count == 2));
                Assert.Equal(1201001u, Casts(host)[1].skillID);
                // For the buff skill the main target is the master's own uuid.
                Assert.Equal(master.uuid, Casts(host)[1].mainTargetGuid);
                Assert.Equal(BehaviourType.IDLE, master.behaviour);
            }
        }

        [Fact]
        public void Hit_StrikesTheMonster_ShowsFloatingDamageText_LowersItsHpAndHpBar()
        {
            using (GameHost host = Boot(world => world.roles[0].skill = 0))     // a monster that does not fight back
            {
                Role monster = Monster();
                Lua("master:Attack()");
                Assert.True(host.RunUntil(() => State(monster) == "hit"), string.Join("\n", host.Log));
                Assert.Equal(400ul, monster.roleData.hp);       // a fifth of its 500 hp
                // 100 is the hp lost, 500 - 400, floated on the monster-hit canvas.
                Assert.True(host.RunUntil(() => FloatingTexts("Canvas_MonsterHit", "Skin_MonsterHit").Contains("100")));
                Transform bar = monster.GetComponentsInChildren<Transform>(true).First(t => t.name == "BloodRed");
                // The red bar's x scale follows hp over max, 400 / 500 = 0.8; Approximately
                // because it is a float.
                Assert.True(host.RunUntil(() => Mathf.Approximately(bar.localScale.x, 0.8f)));
                Assert.True(bar.parent.gameObject.activeInHierarchy);
                // The floating text goes back to its pool when its tween ends; the strike's action ends in idle.
                Assert.True(host.RunUntil(() => FloatingTexts("Canvas_MonsterHit", "Skin_MonsterHit").Count == 0));
                Assert.Equal(BehaviourType.IDLE, monster.behaviour);
            }
        }

        [Fact]
        public void CastResult2_KillsTheMonster_ItStaysDead()
        {
            // With roles[0].props[7] set to 100, the gateway answers the first swing with cast
            // result 2, which the test expects to kill the monster outright.
            using (GameHost host = Boot(world => world.roles[0].props[7] = 100))
            {
                Role monster = Monster();
                Lua("master:Attack()");
                Assert.True(host.RunUntil(() => monster.behaviour == BehaviourType.DEATH), string.Join("\n", host.Log));
                Assert.Equal(0ul, monster.roleData.hp);
                // The kill also clears the master's selected target.
                Assert.Null(RoleManager.Instance.master.selectedTarget);
                // Two seconds of frames with no condition show that neither the animator state nor
                // the behaviour leaves death on its own.
                UnityEngine.Hosting.Host.RunFor(2);
                Assert.Equal("die", State(monster));
                Assert.Equal(BehaviourType.DEATH, monster.behaviour);
            }
        }

        [Fact]
        public void MonsterHit_FightsBackWith003004And003006_OnTheMaster()
        {
            using (GameHost host = Boot())
            {
                Master master = RoleManager.Instance.master;
                Lua("master:Attack()");
                // The monster entering attack1 shows it fighting back after the master's swing.
                Assert.True(host.RunUntil(() => State(Monster()) == "attack1"), string.Join("\n", host.Log));
                Assert.True(host.RunUntil(() => master.roleData.hp == 800));   // a fifth of the master's 1000 hp
                // Damage to the master floats on the same canvas with the Skin_MasterHit skin:
                // 1000 - 800 = 200.
                Assert.True(host.RunUntil(() => FloatingTexts("Canvas_MonsterHit", "Skin_MasterHit").Contains("200")));
            }
        }

        [Fact]
        public void MasterDeath_ThenReliveAtTheStandIns003008()
        {
            // At 200 hp, one return blow of 200 (a fifth of the master's 1000) takes the master to
            // 0.
            using (GameHost host = Boot(world => world.master.hp = 200))
            {
                Master master = RoleManager.Instance.master;
                bool dead = false, relived = false;
                // Both listeners are added before the attack so neither event can be missed.
                EventManager.Instance.AddEventListener(GlobalEvent.Get("DEAD"), p => dead = true);
                EventManager.Instance.AddEventListener(GlobalEvent.Get("RELIVE"), p => relived = true);
                Lua("master:Attack()");
                Assert.True(host.RunUntil(() => master.behaviour == BehaviourType.DEATH && dead), string.Join("\n", host.Log));
                Assert.True(host.RunUntil(() => State(master) == "die"));
                Assert.True(host.RunUntil(() => relived), string.Join("\n", host.Log));
                Assert.Equal(BehaviourType.IDLE, master.behaviour);
                // The relive restores the master's full 1000 hp.
                Assert.Equal(1000ul, master.roleData.hp);
                Assert.True(host.RunUntil(() => State(master) == "idle"));
            }
        }

        [Fact]
        public void Buff_003024ChangesHpWithItsText_003026DeathByBuffDispatchesDeadForTheMaster()
        {
            using (GameHost host = Boot())
            {
                Master master = RoleManager.Instance.master;
                // updateType 2 takes hp away and 1 adds it, as the next check shows: monster 500 -
                // 50 = 450, master 1000 + 30 = 1030.
                host.Server.SendToClients(3024, 0, new UserProto003024 { targetGuid = MonsterGuid, updateType = 2, updateValue = 50 });
                host.Server.SendToClients(3024, 0, new UserProto003024 { targetGuid = master.uuid, updateType = 1, updateValue = 30 });
                Assert.True(host.RunUntil(() => Monster().roleData.hp == 450 && master.roleData.hp == 1030), string.Join("\n", host.Log));
                // Loss and gain float on the same canvas with different skins.
                Assert.True(host.RunUntil(() => FloatingTexts("Canvas_MonsterHit", "Skin_Blood").Contains("50")
                    && FloatingTexts("Canvas_MonsterHit", "Skin_AddBlood").Contains("30")));

                string killer = null;
                // The DEAD event carries the killer as a string; for killerGuid MonsterGuid it is
                // "Monster".
                EventManager.Instance.AddEventListener(GlobalEvent.Get("DEAD"), p => killer = (string)p);
                // A death sent straight from the gateway, with no combat before it.
                host.Server.SendToClients(3026, 0, new UserProto003026 { deathObjectGuid = master.uuid, killerGuid = MonsterGuid });
                Assert.True(host.RunUntil(() => killer != null));
                Assert.Equal("Monster", killer);
                Assert.Equal(BehaviourType.DEATH, master.behaviour);
                Assert.Equal(0ul, master.roleData.hp);
            }
        }

        [Fact]
        public void Cooldown_ASkillInCooldownSendsNothing_A003002CodeAbove1ResetsTheCooldowns()
        {
            using (GameHost host = Boot())
            {
                Master master = RoleManager.Instance.master;
                Assert.Equal(true, Lua("return master:UseSkill(1101)"));
                // The mask goes active as soon as the cast starts.
                Assert.True(SkillMask(1).gameObject.activeSelf);
                Assert.True(host.RunUntil(() => master.behaviour == BehaviourType.IDLE));
                Assert.Equal(false, Lua("return master:UseSkill(1101)"));      // 30 s cooldown
                Assert.Equal(BehaviourType.IDLE, master.behaviour);

                // Code 1 is not above 1, so it resets nothing.
                host.Server.SendToClients(3002, 1);
                host.Server.SendToClients(1044, 0, new UserProto001044 { serverUnixTime = 2000000000 });   // handled after it
                // Once serverTime reaches the pushed value, the earlier 3002 with code 1 has been
                // handled, so the still-active mask shows it reset nothing.
                Assert.True(host.RunUntil(() => TimeManager.Instance.serverTime >= 2000000000));
                Assert.True(SkillMask(1).gameObject.activeSelf);
                // Code 2 is above 1 and resets the cooldowns, hiding the mask.
                host.Server.SendToClients(3002, 2);
                Assert.True(host.RunUntil(() => !SkillMask(1).gameObject.activeSelf));
                // Only the first UseSkill reached the gateway; the refused one sent nothing.
                Assert.Single(Casts(host));
            }
        }

        [Fact]
        public void Restricts_NoMoveWhileASkillPlays_NoAttackWhileDead()
        {
            using (GameHost host = Boot())
            {
                Master master = RoleManager.Instance.master;
                Assert.Equal(true, Lua("return master:UseSkill(1101)"));
                Vector3 at = master.position;
                // A move 3 m along x, built as Lua text with invariant culture so decimals use a
                // dot; it returns false while the skill plays.
                Assert.Equal(false, Lua(FormattableString.Invariant($"return master:MoveTo(CS.UnityEngine.Vector3({at.x + 3}, {at.y}, {at.z}))")));
                Assert.True(host.RunUntil(() => State(master) == "skill1"));
                // Even once the skill's state is entered, the master has not moved.
                Assert.Equal(at, master.position);

                host.Server.SendToClients(3026, 0, new UserProto003026 { deathObjectGuid = master.uuid });
                Assert.True(host.RunUntil(() => master.behaviour == BehaviourType.DEATH));
                // Counted after death, so any cast sent later would show up as a difference.
                int sent = Casts(host).Count;
                Assert.Equal(false, Lua("return master:Attack()"));
                Assert.Equal(false, Lua("return master:UseSkill(1201)"));
                // A second of frames lets any late cast arrive before comparing.
                UnityEngine.Hosting.Host.RunFor(1);
                Assert.Equal(sent, Casts(host).Count);
                Assert.Equal(BehaviourType.DEATH, master.behaviour);
            }
        }
    }
}
