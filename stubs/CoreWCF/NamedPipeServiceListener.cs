// Part of the CoreWCF stand-in: serves one contract's calls on the pipe of an endpoint address,
// the other side of the System.ServiceModel.NetNamedPipeBinding stand-in. Each connection
// carries one request: the operation is found by the message's action, called on a new service
// instance, and its reply is written back: a fault where no operation fits or the call throws.
using System;
using System.IO.Pipes;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

namespace CoreWCF.Channels {
    public sealed class NamedPipeServiceListener {
        private readonly string _pipeName;
        private readonly ContractDescription _contract;
        private readonly Func<object> _createInstance;
        private readonly CancellationTokenSource _stopping = new CancellationTokenSource();
        private Task _listening = Task.CompletedTask;

        public NamedPipeServiceListener(Uri address, Type contractType, Func<object> createInstance) {
            _pipeName = NamedPipeFraming.PipeName(address);
            _contract = ContractDescription.GetContract(contractType);
            _createInstance = createInstance;
        }

        public void Start() {
            // The first pipe is made here, so a client can connect as soon as Start returns.
            var pipe = CreatePipe();
            _listening = Task.Run(() => ListenAsync(pipe));
        }

        public async Task StopAsync() {
            _stopping.Cancel();
            await _listening;
        }

        private NamedPipeServerStream CreatePipe() {
            return new NamedPipeServerStream(_pipeName, PipeDirection.InOut, NamedPipeServerStream.MaxAllowedServerInstances, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
        }

        private async Task ListenAsync(NamedPipeServerStream pipe) {
            while (true) {
                try {
                    await pipe.WaitForConnectionAsync(_stopping.Token);
                }
                catch (OperationCanceledException) {
                    pipe.Dispose();
                    return;
                }

                var connected = pipe;
                _ = Task.Run(() => Serve(connected));
                pipe = CreatePipe();
            }
        }

        private void Serve(NamedPipeServerStream pipe) {
            using (pipe) {
                var request = NamedPipeFraming.Read(pipe);
                if (request is not null) {
                    NamedPipeFraming.Write(pipe, Dispatch(request));
                }
            }
        }

        private Message Dispatch(Message request) {
            var version = NamedPipeFraming.Encoder.MessageVersion;

            try {
                var operation = _contract.Operations.First(o => o.Messages[0].Action == request.Headers.Action);
                var input = operation.Messages[0].Body;
                var reader = request.GetReaderAtBodyContents();
                reader.ReadStartElement(input.WrapperName, input.WrapperNamespace);
                var args = input.Parts.Select(p => new DataContractSerializer(p.Type, p.Name, p.Namespace).ReadObject(reader)).ToArray();
                var result = operation.SyncMethod.Invoke(_createInstance(), args);
                var output = operation.Messages[1];
                return Message.CreateMessage(version, output.Action, new WrappedBodyWriter(output.Body, result));
            }
            catch (Exception ex) {
                var error = ex is TargetInvocationException { InnerException: { } inner } ? inner : ex;
                return Message.CreateMessage(version, new FaultCode("Receiver"), error.Message, null);
            }
        }

        /// <summary>
        /// The reply's wrapper element, holding the return value when the operation has one.
        /// </summary>
        private sealed class WrappedBodyWriter : BodyWriter {
            private readonly MessageBodyDescription _body;
            private readonly object _result;

            public WrappedBodyWriter(MessageBodyDescription body, object result) : base(true) {
                _body = body;
                _result = result;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer) {
                writer.WriteStartElement(_body.WrapperName, _body.WrapperNamespace);
                var part = _body.ReturnValue;
                if (part is not null && part.Type != typeof(void)) {
                    new DataContractSerializer(part.Type, part.Name, part.Namespace).WriteObject(writer, _result);
                }
                writer.WriteEndElement();
            }
        }
    }
}
