/*
 * Checks ProtoFactory's serialization for every registered message and for some wire edge cases.
 * Messages are filled by reflection with varying sample values and written with Factory.Serialize.
 * They are then read back through a stream that starts at offset 8, as a server packet is read,
 * and compared with a recursive text dump. The sample values come from a static counter shared by
 * every call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Proto;
using Xunit;

namespace Game.Tests
{
    /// Every game message through ProtoFactory, as the network code uses it.
    public class ProtoFactoryTests
    {
        /// <summary>
        /// A single factory instance is shared by all the tests.
        /// </summary>
        static readonly ProtoFactory Factory = ProtoFactory.Instance();

        /// Reads a body back as a server packet is read: behind an 8-byte msgId/code head, from offset 8.
        static ProtoMessage Receive(byte[] body, string name)
        {
            // The head is msgId 1002 in the first four bytes followed by a zero code; only the
            // body after offset 8 is handed to Deserialize.
            byte[] packet = new byte[8 + body.Length];
            BitConverter.GetBytes(1002).CopyTo(packet, 0);
            Array.Copy(body, 0, packet, 8, body.Length);
            // The stream covers bytes 8 onward, so Deserialize starts at the first byte of the
            // body.
            return Factory.Deserialize(new MemoryStream(packet, 8, packet.Length - 8, true, true), name);
        }

        static byte[] Bytes(ProtoMessage msg)
        {
            MemoryStream body = new MemoryStream();
            Factory.Serialize(body, msg);
            return body.ToArray();
        }

        static IEnumerable<Type> RegisteredMessages()
        {
            // Concrete ProtoMessage subclasses in the message assembly that the factory knows by
            // name, sorted by name so failure lists read the same on each run.
            return typeof(ProtoMessage).Assembly.GetTypes()
                .Where(t => typeof(ProtoMessage).IsAssignableFrom(t) && !t.IsAbstract && t != typeof(ProtoMessage))
                .Where(t => Factory.find_key_index(t.Name) >= 0)
                .OrderBy(t => t.Name);
        }

        /// <summary>
        /// Advanced on every Sample call, so sibling fields and list items get different values.
        /// </summary>
        static int seed;

        static object Sample(Type t, int depth)
        {
            // n cycles through 1 to 200: the first call makes seed 1 and n 2, and the 200th call
            // gives n 1.
            int n = ++seed % 200 + 1;
            if (t == typeof(uint)) return (uint)n;
            if (t == typeof(int)) return n;
            // Shifting by 33 pushes 64-bit values above the 32-bit range, so any truncation would
            // show; n = 2 gives 17179869184.
            if (t == typeof(ulong)) return (ulong)n << 33;
            if (t == typeof(long)) return (long)n << 33;
            // Adding 0.5 or 0.25 keeps the values exact in binary floating point, so they compare
            // equal after the round trip.
            if (t == typeof(float)) return n + 0.5f;
            if (t == typeof(double)) return n + 0.25;
            if (t == typeof(string)) return "s" + n;
            if (t == typeof(bool)) return true;
            if (typeof(ProtoMessage).IsAssignableFrom(t))
                return depth > 3 ? null : Fill(Factory.create_instance(t.Name), depth + 1);
            return null;
        }

        static ProtoMessage Fill(ProtoMessage msg, int depth)
        {
            foreach (FieldInfo f in msg.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                // Each List<> field gets a new list of at most two items.
                if (f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>))
                {
                    IList list = (IList)Activator.CreateInstance(f.FieldType);
                    for (int i = 0; i < 2; i++)
                    {
                        object v = Sample(f.FieldType.GetGenericArguments()[0], depth);
                        // an all-default element of a repeated message field is not written
                        if (v != null && !(v is ProtoMessage m && Bytes(m).Length == 0)) list.Add(v);
                    }
                    f.SetValue(msg, list);
                }
                else
                {
                    object v = Sample(f.FieldType, depth);
                    // A null sample leaves the field at its initial value.
                    if (v != null) f.SetValue(msg, v);
                }
            }
            return msg;
        }

        static string Dump(object o)
        {
            if (o == null) return "null";
            if (o is ProtoMessage)
                return "{" + string.Join(",", o.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)
                    .Select(f => f.Name + "=" + Dump(f.GetValue(o)))) + "}";
            // Lists print item by item, so two lists match only with the same items in the same
            // order.
            if (o is IList l && !(o is string)) return "[" + string.Join(",", l.Cast<object>().Select(Dump)) + "]";
            // Invariant culture keeps float text the same under any locale.
            return Convert.ToString(o, System.Globalization.CultureInfo.InvariantCulture);
        }

        [Fact]
        public void EveryRegisteredMessageRoundTripsItsScalarStringBoolNestedAndRepeatedFields()
        {
            List<Type> types = RegisteredMessages().ToList();
            // Guards against a registry lookup that finds almost nothing.
            Assert.True(types.Count > 1700);
            List<string> broken = new List<string>();
            foreach (Type t in types)
            {
                ProtoMessage sent = Fill(Factory.create_instance(t.Name), 0);
                string expected = Dump(sent);
                ProtoMessage got = Receive(Bytes(sent), t.Name);
                // A null result, a different type or a different dump counts as broken; all
                // failures are gathered and reported together at the end.
                if (got == null || got.GetType() != t || Dump(got) != expected)
                    broken.Add(t.Name + ": " + expected + " => " + Dump(got));
            }
            Assert.True(broken.Count == 0, string.Join("\n", broken));
        }

        [Fact]
        public void UnknownFieldsOfEveryWireTypeAreSkippedAndTheFieldsAfterThemArrive()
        {
            List<byte> body = new List<byte>();
            // Each key is the field number shifted left three, with the wire type in the low bits:
            // 0 varint, 2 length-delimited, 1 fixed64, 5 fixed32.
            body.AddRange(new byte[] { 9 << 3 | 0, 0xAC, 0x02 });                 // field 9, varint 300
            body.AddRange(new byte[] { 10 << 3 | 2, 3, (byte)'a', (byte)'b', (byte)'c' }); // field 10, "abc"
            // BitConverter writes in machine byte order, which matches the little-endian wire
            // order on little-endian hosts.
            body.Add(11 << 3 | 1); body.AddRange(BitConverter.GetBytes(1.5));     // field 11, fixed64
            body.Add(12 << 3 | 5); body.AddRange(BitConverter.GetBytes(2.5f));    // field 12, fixed32
            // Fields 2 and 3 are known to tagPositionData and come after the four unknown ones.
            body.Add(2 << 3 | 5); body.AddRange(BitConverter.GetBytes(7.25f));    // posY
            body.Add(3 << 3 | 5); body.AddRange(BitConverter.GetBytes(-3f));      // posHeight

            tagPositionData pos = Receive(body.ToArray(), "tagPositionData") as tagPositionData;

            // posX was never sent, so it stays 0.
            Assert.Equal(0f, pos.posX);
            Assert.Equal(7.25f, pos.posY);
            Assert.Equal(-3f, pos.posHeight);
        }

        [Fact]
        public void AContainerOfNestedProtoTypesIsReceivedWhole()
        {
            ProtoMailInfo mail = new ProtoMailInfo();
            mail.mail_id = 77;
            ProtoItem item = Factory.create_instance("ProtoItem") as ProtoItem;
            item.id = 1001;
            item.unique_id = 1L << 40;
            mail.attach_list.Add(item);
            // attach_money is assigned into directly, so a new ProtoMailInfo must already hold an
            // instance of it.
            mail.attach_money.gold = 50;

            MemoryStream body = new MemoryStream();
            Factory.Serialize(body, mail);
            // Takes a reader from the factory's pool and reads with the message's own Deserialize
            // instead of Factory.Deserialize.
            ProtoReaderStream reader = Factory.reader_pool().pop() as ProtoReaderStream;
            reader.set_stream(body);
            ProtoMailInfo got = new ProtoMailInfo();
            got.Deserialize(reader);

            Assert.Equal(77L, got.mail_id);
            Assert.Equal(1001, Assert.Single(got.attach_list).id);
            // 1 << 40 checks that the 64-bit unique_id survives inside the nested list item.
            Assert.Equal(1L << 40, got.attach_list[0].unique_id);
            Assert.Equal(50, got.attach_money.gold);
        }
    }
}
