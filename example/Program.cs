// Does what a quoting program does with the drawing control: hands it the settings, the quote and
// its item, a tag and the parameters, then displays, saves and prints the drawing.
// Usage: example DWGPATH [NAME=VALUE ...]

namespace Example {
    using System;
    using AxNordeNo;
    using NordeNo;
    
    public static class Program {
        
        private static AxLanrorexDwg dwg;
        
        // After any false, prints the control's last error message and exits 1.
        private static void Check(bool retVal) {
            if (!retVal) {
                string errorMsg = "";
                dwg.GetLastErrorMessage(ref errorMsg);
                Console.Error.WriteLine(errorMsg);
                Environment.Exit(1);
            }
        }
        
        [STAThread]
        public static void Main(string[] args) {
            dwg = new AxLanrorexDwg();
            ComActivation.Activate(dwg, new LanrorexDwg());
            string appInfo = "example 1.0", resDir = ".", connStr = "Data Source=quotes";
            string quoteNo = "Q-1001", custName = "Example Customer", custPO = "PO-77", endUserName = "Example Plant";
            string quoteItemNo = "1", pOItemNo = "10", tag = "FV-101";
            Check(dwg.SetAppInfo(ref appInfo));
            Check(dwg.SetLanguage(1));
            Check(dwg.SetDwgUnits(1));
            Check(dwg.SetResourceDir(ref resDir));
            Check(dwg.SetConnectString(ref connStr));
            Check(dwg.SetDwgType(1));
            Check(dwg.EnableMenu(false));
            Check(dwg.EnableDebugDlg(false));
            Check(dwg.SetQuoteInfo(ref quoteNo, ref custName, ref custPO, ref endUserName));
            Check(dwg.SetItemInfo(ref quoteItemNo, 2, ref pOItemNo));
            Check(dwg.AddTag(ref tag));
            Check(dwg.ClearParameterList());
            for (int i = 1; i < args.Length; i++) {
                string[] pair = args[i].Split(new[] { '=' }, 2);
                string paramName = pair[0], paramVal = pair.Length > 1 ? pair[1] : "";
                Check(dwg.AddParameter(ref paramName, ref paramVal));
            }
            Check(dwg.EndParameterList());
            Check(dwg.DisplayDwg());
            string dwgPath = args[0];
            Check(dwg.SaveDwgFile(ref dwgPath, 0, false));
            string printerName = "Plotter", port = "LPT1:", driverName = "plotdrv";
            Check(dwg.PrintSetup(ref printerName, ref port, ref driverName));
            Check(dwg.PrintDwg());
        }
    }
}
