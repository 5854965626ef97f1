// Stand-in for COM activation, which Mono's AxHost never does: hands the control object to an
// AxHost as Windows activation does, then lets the wrapper attach its interfaces. It does not call
// CreateSink: Mono's ConnectionPointCookie throws, and its half-made cookie throws again at exit.

namespace NordeNo {
    using System.Reflection;
    using System.Windows.Forms;
    
    public static class ComActivation {
        
        public static void Activate(AxHost host, object control) {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(AxHost).GetField("instance", flags).SetValue(host, control);
            typeof(AxHost).GetMethod("AttachInterfaces", flags).Invoke(host, null);
        }
    }
}
