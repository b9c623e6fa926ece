// Part of the named-pipe stand-ins (the System.ServiceModel.NetNamedPipeBinding client and the
// CoreWCF serving code): how an endpoint address names its pipe, and how a message crosses it,
// in WCF's binary message encoding behind a four-byte length prefix.
using System.IO;
using System.ServiceModel.Channels;

namespace System.ServiceModel {
    internal static class NamedPipeFraming {
        public static readonly MessageEncoder Encoder = new BinaryMessageEncodingBindingElement().CreateMessageEncoderFactory().Encoder;

        /// <summary>
        /// The pipe of an endpoint address: its host and path, with dots for the slashes, such
        /// as "localhost.dsa.dsa" for net.pipe://localhost/dsa/dsa.
        /// </summary>
        public static string PipeName(Uri address) => (address.Host + address.AbsolutePath).TrimEnd('/').Replace('/', '.');

        public static void Write(Stream pipe, Message message) {
            using var buffer = new MemoryStream();
            Encoder.WriteMessage(message, buffer);
            pipe.Write(BitConverter.GetBytes((int)buffer.Length));
            buffer.WriteTo(pipe);
            pipe.Flush();
        }

        /// <summary>
        /// The next message, or null when the other side closed the pipe before sending one.
        /// </summary>
        public static Message Read(Stream pipe) {
            var length = new byte[4];

            if (pipe.ReadAtLeast(length, 4, false) < 4) {
                return null;
            }

            var body = new byte[BitConverter.ToInt32(length)];
            pipe.ReadExactly(body);
            return Encoder.ReadMessage(new MemoryStream(body), int.MaxValue);
        }
    }
}
