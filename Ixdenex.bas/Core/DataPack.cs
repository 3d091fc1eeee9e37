using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// Byte conversion for the device link: fixed-size structs to and from payloads, and the one
    /// frame format of the link. A frame is a 2-byte command code, a 2-byte payload length and
    /// the payload, little-endian; one datagram (or one USB HID transfer) carries whole frames.
    /// </summary>
    public static class DataPack
    {
        internal const int HeaderLength = 4;

        /// <summary>
        /// Maps a payload onto a sequential struct; a shorter payload leaves the rest zero.
        /// </summary>
        public static object ToStruct(byte[] payload, Type t)
        {
            byte[] buffer = new byte[Marshal.SizeOf(t)];
            Array.Copy(payload, buffer, Math.Min(payload.Length, buffer.Length));
            GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            try
            {
                return Marshal.PtrToStructure(handle.AddrOfPinnedObject(), t);
            }
            finally
            {
                handle.Free();
            }
        }

        /// <summary>
        /// The bytes of a sequential struct; fixed-size array fields left null or shorter are sent
        /// zero-padded.
        /// </summary>
        public static byte[] StructToBytes(object data)
        {
            Type t = data.GetType();
            object boxed = data;
            foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                MarshalAsAttribute marshalAs = field.GetCustomAttribute<MarshalAsAttribute>();
                if (marshalAs != null && marshalAs.Value == UnmanagedType.ByValArray)
                {
                    Array value = (Array)field.GetValue(boxed);
                    if (value == null || value.Length != marshalAs.SizeConst)
                    {
                        Array sized = Array.CreateInstance(field.FieldType.GetElementType(), marshalAs.SizeConst);
                        if (value != null)
                        {
                            Array.Copy(value, sized, Math.Min(value.Length, sized.Length));
                        }
                        field.SetValue(boxed, sized);
                    }
                }
            }

            byte[] bytes = new byte[Marshal.SizeOf(t)];
            GCHandle handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try
            {
                Marshal.StructureToPtr(boxed, handle.AddrOfPinnedObject(), false);
            }
            finally
            {
                handle.Free();
            }
            return bytes;
        }

        /// <summary>
        /// One frame: code, payload length, payload.
        /// </summary>
        internal static byte[] Pack(ushort code, byte[] payload)
        {
            if (payload == null)
            {
                payload = new byte[0];
            }
            byte[] frame = new byte[HeaderLength + payload.Length];
            Array.Copy(BitConverter.GetBytes(code), 0, frame, 0, 2);
            Array.Copy(BitConverter.GetBytes((ushort)payload.Length), 0, frame, 2, 2);
            Array.Copy(payload, 0, frame, HeaderLength, payload.Length);
            return frame;
        }

        /// <summary>
        /// The frames of one datagram, each as its code and its payload without the header; an
        /// incomplete frame at the end is dropped.
        /// </summary>
        internal static List<KeyValuePair<ushort, byte[]>> Unpack(byte[] datagram)
        {
            List<KeyValuePair<ushort, byte[]>> frames = new List<KeyValuePair<ushort, byte[]>>();
            int offset = 0;
            while (offset + HeaderLength <= datagram.Length)
            {
                ushort code = BitConverter.ToUInt16(datagram, offset);
                int length = BitConverter.ToUInt16(datagram, offset + 2);
                if (offset + HeaderLength + length > datagram.Length)
                {
                    break;
                }
                byte[] payload = new byte[length];
                Array.Copy(datagram, offset + HeaderLength, payload, 0, length);
                frames.Add(new KeyValuePair<ushort, byte[]>(code, payload));
                offset += HeaderLength + length;
            }
            return frames;
        }
    }
}
