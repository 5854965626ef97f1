/*
 * Runs the AxLanrorexDwg wrapper against the in-process LanrorexDwg object that ComActivation
 * attaches, and checks that calls pass through and their results come back. Attached builds each
 * test's own wrapper and object. Output captures what the object writes to Console. Saved writes
 * the drawing to a fresh temp file and reads it back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AxNordeNo;
using NordeNo;
using Xunit;

public class AxLanrorexDwgTests {
    
    private static AxLanrorexDwg Attached() {
        var dwg = new AxLanrorexDwg();
        ComActivation.Activate(dwg, new LanrorexDwg());
        return dwg;
    }
    
    /// <summary>
    /// Console.SetOut is process-wide, so the finally restores the old writer even when an assert
    /// inside the action fails.
    /// </summary>
    private static string Output(Action action) {
        var saved = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try {
            action();
        } finally {
            Console.SetOut(saved);
        }
        return output.ToString();
    }
    
    private static string Saved(AxLanrorexDwg dwg) {
        // A new Guid makes a path that does not exist yet, so the first save succeeds with
        // overwriteDwg false.
        string dwgPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dwg");
        Assert.True(dwg.SaveDwgFile(ref dwgPath, 12, false));
        try {
            // The file now exists, so a second save with overwriteDwg false must be refused, and
            // the refusal leaves the file unchanged.
            Assert.False(dwg.SaveDwgFile(ref dwgPath, 12, false));
            return File.ReadAllText(dwgPath);
        } finally {
            File.Delete(dwgPath);
        }
    }
    
    [Fact]
    public void CallsWithoutAControlThrow() {
        // Without ComActivation.Activate the wrapper has no control object, so the test expects
        // each call to throw.
        var dwg = new AxLanrorexDwg();
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => dwg.SetLanguage(1));
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => dwg.ShowAboutBox());
    }
    
    [Fact]
    public void SavedDrawingHoldsEveryValueHandedIn() {
        var dwg = Attached();
        string appInfo = "app", resDir = "res", connStr = "conn", quoteNo = "Q1", custName = "cust", custPO = "PO1";
        string endUserName = "user", quoteItemNo = "I1", pOItemNo = "POI1", tag = "T1", paramName = "size", paramVal = "4";
        Assert.True(dwg.SetAppInfo(ref appInfo));
        Assert.True(dwg.SetLanguage(3));
        Assert.True(dwg.SetDwgUnits(4));
        Assert.True(dwg.SetResourceDir(ref resDir));
        Assert.True(dwg.SetConnectString(ref connStr));
        Assert.True(dwg.SetDwgType(5));
        Assert.True(dwg.EnableMenu(true));
        Assert.True(dwg.EnableDebugDlg(false));
        Assert.True(dwg.SetQuoteInfo(ref quoteNo, ref custName, ref custPO, ref endUserName));
        Assert.True(dwg.SetItemInfo(ref quoteItemNo, 6, ref pOItemNo));
        Assert.True(dwg.AddTag(ref tag));
        Assert.True(dwg.AddParameter(ref paramName, ref paramVal));
        Assert.True(dwg.EndParameterList());
        string drawing = Saved(dwg);
        // Each line is matched with its trailing newline, so "langID=3" cannot pass on a longer
        // value such as "langID=30". Booleans read True and False because Keep uses
        // Convert.ToString. "size=4" is the parameter, and "dwgFormat=12" comes from Saved.
        foreach (string line in new[] { "dwgFormat=12", "appInfo=app", "langID=3", "dwgUnits=4", "resDir=res",
                "connStr=conn", "dwgType=5", "enableMenu=True", "enableDebugDlg=False", "quoteNo=Q1", "custName=cust",
                "custPO=PO1", "endUserName=user", "quoteItemNo=I1", "quoteItemRevNo=6", "pOItemNo=POI1", "tag=T1", "size=4" }) {
            Assert.Contains(line + Environment.NewLine, drawing);
        }
    }
    
    [Fact]
    public void RefusedCallLeavesItsMessage() {
        var dwg = Attached();
        string errorMsg = "";
        // A fresh object has not ended its parameter list, so DisplayDwg is refused and leaves a
        // message that starts with the call's name.
        Assert.False(dwg.DisplayDwg());
        Assert.True(dwg.GetLastErrorMessage(ref errorMsg));
        Assert.StartsWith("DisplayDwg", errorMsg);
    }
    
    [Fact]
    public void DisplayAndPrintReachTheControl() {
        var dwg = Attached();
        string tag = "T1", printerName = "plotter", port = "LPT2:", driverName = "plotdrv";
        dwg.AddTag(ref tag);
        // Without this call, both DisplayDwg and PrintDwg return false.
        dwg.EndParameterList();
        Assert.Contains("tag=T1", Output(() => Assert.True(dwg.DisplayDwg())));
        Assert.True(dwg.PrintSetup(ref printerName, ref port, ref driverName));
        string printed = Output(() => Assert.True(dwg.PrintDwg()));
        // Newlines are normalized so the check works on any platform. No setter kept a value here,
        // so the drawing starts with the tag, which directly follows the driver line.
        Assert.Contains("printer=plotter\nport=LPT2:\ndriver=plotdrv\ntag=T1", printed.Replace(Environment.NewLine, "\n"));
    }
    
    [Fact]
    public void ClearedAndResetValuesLeaveTheDrawing() {
        var dwg = Attached();
        string tag = "T1", paramName = "size", paramVal = "4";
        dwg.SetLanguage(3);
        dwg.AddTag(ref tag);
        dwg.AddParameter(ref paramName, ref paramVal);
        Assert.True(dwg.ClearTagList());
        Assert.True(dwg.ClearParameterList());
        // ClearParameterList also resets the ended flag, so the list has to be ended again before
        // saving.
        dwg.EndParameterList();
        // The clears empty only the tags and parameters, so the kept langID stays, after the
        // dwgFormat line that SaveDwgFile writes first.
        Assert.Equal("dwgFormat=12\nlangID=3\n", Saved(dwg).Replace(Environment.NewLine, "\n"));
        Assert.True(dwg.ResetControl());
        // ResetControl calls ClearParameterList and so unsets the ended flag. With every value,
        // tag and parameter gone, only the format line remains.
        dwg.EndParameterList();
        Assert.Equal("dwgFormat=12\n", Saved(dwg).Replace(Environment.NewLine, "\n"));
    }
    
    [Fact]
    public void ShowAboutBoxReachesTheControl() {
        // The object's AboutBox writes a line to Console, so non-empty output shows that the call
        // reached it.
        Assert.NotEmpty(Output(() => Attached().ShowAboutBox()));
    }
}
