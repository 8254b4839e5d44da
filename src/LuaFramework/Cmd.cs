using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace LuaFramework
{
    /// <summary>
    /// The states a connection passes through: HandsHaked once connected, until the server's
    /// GOODLUCK makes it a Link.
    /// </summary>
    public enum DisType
    {
        Disconnect,
        Exception,
        HandsHaked,
        Link,
    }

    /// <summary>
    /// Encodes a call as its name, the count of its arguments, then each argument as a type byte and
    /// its value, little-endian, strings in BinaryWriter's length-prefixed UTF-8: 1 int32, 2 double,
    /// 3 string, 4 bool, 5 byte[] (an int32 length, then the bytes).
    /// </summary>
    public static class Cmd
    {
        private const byte IntArg = 1;
        private const byte DoubleArg = 2;
        private const byte StringArg = 3;
        private const byte BoolArg = 4;
        private const byte BytesArg = 5;

        /// <summary>
        /// args[0] is the name, the rest its arguments. Lua hands every number over as a double:
        /// with toInit, whole numbers within int range are written as int32, else as doubles.
        /// </summary>
        public static byte[] CreateCmd(bool toInit, params object[] args)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(args[0].ToString());
            writer.Write(args.Length - 1);
            for (int i = 1; i < args.Length; i++)
            {
                WriteArg(writer, args[i], toInit);
            }
            return stream.ToArray();
        }

        /// <summary>
        /// Returns [name, where the arguments start, how many there are].
        /// </summary>
        public static List<object> CreateFun(byte[] data)
        {
            BinaryReader reader = new BinaryReader(new MemoryStream(data));
            string name = reader.ReadString();
            int count = reader.ReadInt32();
            return new List<object> { name, (int)reader.BaseStream.Position, count };
        }

        public static object[] CreateArgs(byte[] data, int start, int count, int length)
        {
            BinaryReader reader = new BinaryReader(new MemoryStream(data, start, length - start));
            object[] args = new object[count];
            for (int i = 0; i < count; i++)
            {
                args[i] = ReadArg(reader);
            }
            return args;
        }

        /// <summary>
        /// Decodes every argument from index up to length.
        /// </summary>
        public static ArrayList OnArgs(byte[] data, int index, int length)
        {
            BinaryReader reader = new BinaryReader(new MemoryStream(data, index, length - index));
            ArrayList args = new ArrayList();
            while (reader.BaseStream.Position < reader.BaseStream.Length)
            {
                args.Add(ReadArg(reader));
            }
            return args;
        }

        private static void WriteArg(BinaryWriter writer, object arg, bool toInit)
        {
            if (arg is string)
            {
                writer.Write(StringArg);
                writer.Write((string)arg);
            }
            else if (arg is bool)
            {
                writer.Write(BoolArg);
                writer.Write((bool)arg);
            }
            else if (arg is byte[])
            {
                writer.Write(BytesArg);
                writer.Write(((byte[])arg).Length);
                writer.Write((byte[])arg);
            }
            else
            {
                double number = Convert.ToDouble(arg);
                if (arg is int || toInit && number == Math.Floor(number) && number >= int.MinValue && number <= int.MaxValue)
                {
                    writer.Write(IntArg);
                    writer.Write((int)number);
                }
                else
                {
                    writer.Write(DoubleArg);
                    writer.Write(number);
                }
            }
        }

        private static object ReadArg(BinaryReader reader)
        {
            byte type = reader.ReadByte();
            switch (type)
            {
                case IntArg: return reader.ReadInt32();
                case DoubleArg: return reader.ReadDouble();
                case StringArg: return reader.ReadString();
                case BoolArg: return reader.ReadBoolean();
                case BytesArg: return reader.ReadBytes(reader.ReadInt32());
                default: throw new InvalidDataException("unknown argument type " + type);
            }
        }
    }
}
