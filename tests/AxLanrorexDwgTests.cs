using System.Windows.Forms;
using AxNordeNo;
using Xunit;

public class AxLanrorexDwgTests {
    
    [Fact]
    public void CallsWithoutAControlThrow() {
        var dwg = new AxLanrorexDwg();
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => dwg.SetLanguage(1));
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => dwg.ShowAboutBox());
    }
}
