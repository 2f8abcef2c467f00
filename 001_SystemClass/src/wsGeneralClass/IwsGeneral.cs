namespace wsGeneralClass {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="wsGeneralClass.IwsGeneral")]
    public interface IwsGeneral {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IwsGeneral/wsCheckVersion", ReplyAction="http://tempuri.org/IwsGeneral/wsCheckVersionResponse")]
        string wsCheckVersion(string RegNo, ref string CurrentVerNo, ref string ftpPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IwsGeneral/wsVersionUpdate", ReplyAction="http://tempuri.org/IwsGeneral/wsVersionUpdateResponse")]
        bool wsVersionUpdate(string RegNo, string CurrentVerNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IwsGeneral/wsCheckUpdates", ReplyAction="http://tempuri.org/IwsGeneral/wsCheckUpdatesResponse")]
        System.Data.DataSet wsCheckUpdates(string RegNo, bool IsProcessed);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IwsGeneral/wsDownloaddbsys", ReplyAction="http://tempuri.org/IwsGeneral/wsDownloaddbsysResponse")]
        string wsDownloaddbsys();
    }
}
