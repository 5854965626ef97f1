// Stand-in for the drawing ActiveX control's type library (its interop assembly NordeNo), which
// can't be had off Windows: the two interfaces the wrapper uses, with only the members it calls.

namespace NordeNo {
    
    public interface _DLanrorexDwg {
        bool SetLanguage(short langID);
        bool SetDwgUnits(short dwgUnits);
        bool SetResourceDir(ref string resDir);
        bool SetConnectString(ref string connStr);
        bool SetDwgType(short dwgType);
        bool EnableMenu(bool enableMenu);
        bool EnableDebugDlg(bool enableDebugDlg);
        bool PrintSetup(ref string printerName, ref string port, ref string driverName);
        bool ResetControl();
        bool SetQuoteInfo(ref string quoteNo, ref string custName, ref string custPO, ref string endUserName);
        bool SetItemInfo(ref string quoteItemNo, short quoteItemRevNo, ref string pOItemNo);
        bool AddTag(ref string tag);
        bool ClearTagList();
        bool AddParameter(ref string paramName, ref string paramVal);
        bool ClearParameterList();
        bool EndParameterList();
        bool DisplayDwg();
        bool PrintDwg();
        bool GetLastErrorMessage(ref string errorMsg);
        bool SaveDwgFile(ref string dwgPath, short dwgFormat, bool overwriteDwg);
        bool SetAppInfo(ref string appInfo);
        void AboutBox();
    }
    
    public interface _DLanrorexDwgEvents {
    }
}
