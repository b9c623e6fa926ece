// Stand-in for CoreWCF's NetNamedPipeBinding, which no registry here serves: it names the
// net.pipe scheme of the endpoints it is configured on.
namespace CoreWCF {
    public class NetNamedPipeBinding {
        public string Scheme => "net.pipe";
    }
}
