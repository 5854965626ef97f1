// Stand-in for the drawing ActiveX control, a Windows CAD component that drives a printer and
// can't be had here: it keeps what it is handed and writes the drawing as plain text.

namespace NordeNo {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    
    public class LanrorexDwg : _DLanrorexDwg {
        
        private Dictionary<string, string> values = new Dictionary<string, string>();
        
        private List<string> tags = new List<string>();
        
        private List<string> parameters = new List<string>();
        
        private bool parametersEnded;
        
        private string lastError = "";
        
        private string printerName = "";
        
        private string port = "";
        
        private string driverName = "";
        
        private bool Keep(string name, object value) {
            values[name] = Convert.ToString(value);
            return true;
        }
        
        private bool Refuse(string message) {
            lastError = message;
            return false;
        }
        
        private bool RefuseUnended(string call) {
            return Refuse(call + ": the parameter list is not ended; call EndParameterList first");
        }
        
        private string Drawing() {
            var text = new StringBuilder();
            foreach (var value in values) {
                text.AppendLine(value.Key + "=" + value.Value);
            }
            foreach (var tag in tags) {
                text.AppendLine("tag=" + tag);
            }
            foreach (var parameter in parameters) {
                text.AppendLine(parameter);
            }
            return text.ToString();
        }
        
        public bool SetLanguage(short langID) {
            return Keep("langID", langID);
        }
        
        public bool SetDwgUnits(short dwgUnits) {
            return Keep("dwgUnits", dwgUnits);
        }
        
        public bool SetResourceDir(ref string resDir) {
            return Keep("resDir", resDir);
        }
        
        public bool SetConnectString(ref string connStr) {
            return Keep("connStr", connStr);
        }
        
        public bool SetDwgType(short dwgType) {
            return Keep("dwgType", dwgType);
        }
        
        public bool EnableMenu(bool enableMenu) {
            return Keep("enableMenu", enableMenu);
        }
        
        public bool EnableDebugDlg(bool enableDebugDlg) {
            return Keep("enableDebugDlg", enableDebugDlg);
        }
        
        public bool SetAppInfo(ref string appInfo) {
            return Keep("appInfo", appInfo);
        }
        
        public bool SetQuoteInfo(ref string quoteNo, ref string custName, ref string custPO, ref string endUserName) {
            Keep("quoteNo", quoteNo);
            Keep("custName", custName);
            Keep("custPO", custPO);
            return Keep("endUserName", endUserName);
        }
        
        public bool SetItemInfo(ref string quoteItemNo, short quoteItemRevNo, ref string pOItemNo) {
            Keep("quoteItemNo", quoteItemNo);
            Keep("quoteItemRevNo", quoteItemRevNo);
            return Keep("pOItemNo", pOItemNo);
        }
        
        public bool PrintSetup(ref string printerName, ref string port, ref string driverName) {
            this.printerName = printerName;
            this.port = port;
            this.driverName = driverName;
            return true;
        }
        
        public bool AddTag(ref string tag) {
            tags.Add(tag);
            return true;
        }
        
        public bool ClearTagList() {
            tags.Clear();
            return true;
        }
        
        public bool AddParameter(ref string paramName, ref string paramVal) {
            if (parametersEnded) {
                return Refuse("AddParameter: the parameter list is ended; call ClearParameterList first");
            }
            parameters.Add(paramName + "=" + paramVal);
            return true;
        }
        
        public bool ClearParameterList() {
            parameters.Clear();
            parametersEnded = false;
            return true;
        }
        
        public bool EndParameterList() {
            parametersEnded = true;
            return true;
        }
        
        public bool DisplayDwg() {
            if (!parametersEnded) {
                return RefuseUnended("DisplayDwg");
            }
            Console.Write(Drawing());
            return true;
        }
        
        public bool PrintDwg() {
            if (!parametersEnded) {
                return RefuseUnended("PrintDwg");
            }
            Console.WriteLine("printer=" + printerName);
            Console.WriteLine("port=" + port);
            Console.WriteLine("driver=" + driverName);
            Console.Write(Drawing());
            return true;
        }
        
        public bool SaveDwgFile(ref string dwgPath, short dwgFormat, bool overwriteDwg) {
            if (!parametersEnded) {
                return RefuseUnended("SaveDwgFile");
            }
            if (!overwriteDwg && File.Exists(dwgPath)) {
                return Refuse("SaveDwgFile: " + dwgPath + " exists and overwriteDwg is false");
            }
            File.WriteAllText(dwgPath, "dwgFormat=" + dwgFormat + Environment.NewLine + Drawing());
            return true;
        }
        
        public bool GetLastErrorMessage(ref string errorMsg) {
            errorMsg = lastError;
            return true;
        }
        
        public bool ResetControl() {
            values.Clear();
            tags.Clear();
            ClearParameterList();
            lastError = "";
            printerName = port = driverName = "";
            return true;
        }
        
        public void AboutBox() {
            Console.WriteLine("LanrorexDwg stand-in (stubs/): keeps what it is handed, writes the drawing as plain text");
        }
    }
}
