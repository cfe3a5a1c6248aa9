// Stand-in for the host's add-on SDK: the add-on contracts the SAP add-ons implement, with only
// the members they use. The host program itself is not rebuilt.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace RemoteDesktopManager.AddOn
{
    public interface IAddOn
    {
        string Name { get; }
        string MenuText { get; }
        string AddOnDescription { get; }
        Guid AddOnID { get; }
        string AddOnVersion { get; }
        Image LargeImage { get; }
        Image SmallImage { get; }
    }

    public interface ISessionImportAddOn
    {
        ImportItem[] ListItem();
        ISession[] Import(string currentGroup, ImportItem[] items);
    }

    public class ImportItem
    {
        public ImportItem(string group, string name, string host, string tag)
        {
            Group = group;
            Name = name;
            Host = host;
            Tag = tag;
        }

        public string Group { get; set; }
        public string Name { get; set; }
        public string Host { get; set; }
        public string Tag { get; set; }
    }

    public enum ConnectionKind { CUSTOM, PUTTY, RDP, EMBEDDEDBROWSER }

    public enum SessionAddOnEditMode { Add, Edit }

    public enum SessionAddOnConnectionCategory { Websites }

    /// <summary>
    /// A session type: the host shows its editor, asks it for the host name and opens sessions
    /// through it.
    /// </summary>
    public abstract class BaseSessionAddOn2
    {
        public abstract string Name { get; }
        public abstract string AddOnDescription { get; }
        public abstract Guid AddOnID { get; }
        public abstract string AddOnVersion { get; }
        public abstract Image LargeImage { get; }
        public abstract Image SmallImage { get; }
        public abstract bool SupportExternal { get; }
        public abstract bool SupportEmbedded { get; }
        public abstract bool SupportPreConnect { get; }
        public abstract SessionAddOnConnectionCategory ConnectionCategory { get; }
        public abstract ISessionEditorUserControl CreateEditor();
        public abstract string GetHost(string aParams);
        public abstract Process ConnectExternal(string parameters);
        public abstract IEmbeddedSessionUserControl CreateEmbeddedFrame(string parameters);

        public virtual void AfterClose(string parameters)
        {
        }
    }

    /// <summary>
    /// A tool the host runs on the selected session; the form of its result is shown by the host.
    /// </summary>
    public abstract class BaseSessionToolAddOn : IAddOn
    {
        public abstract string Name { get; }
        public abstract string MenuText { get; }
        public abstract string AddOnDescription { get; }
        public abstract Guid AddOnID { get; }
        public abstract string AddOnVersion { get; }
        public abstract Image LargeImage { get; }
        public abstract Image SmallImage { get; }
        public abstract ToolExecuteResult Execute(ISession session);
    }

    public class ToolExecuteResult
    {
        public ToolExecuteResult(Form form)
        {
            Form = form;
        }

        public Form Form { get; private set; }
    }

    public interface ISessionEditorUserControl
    {
        string DefaultName { get; }
        bool CanSaveFromControls();
        void LoadInControls(string Xml, SessionAddOnEditMode aMode);
        string SaveFromControls();
        void NotifyEmbeddedModeChanged(bool embeddedMode);
        void NotifyNameChanged(string name);
        void SetControlStates();
    }

    public interface IEmbeddedSessionUserControl
    {
    }
}
