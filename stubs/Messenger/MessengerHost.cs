// Stand-in for Windows Messenger, the COM server that MessengerClass and MessengerNativeClass call.
// MessengerHost.Start() registers it for both classes through the ole32 stand-in (stubs/ole32).
// It has no network, no service and no windows: it keeps the state that the calls make and answers from it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using MessengerAPI;

namespace MessengerStandIn
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class MessengerHost : IMessenger3
    {
        const int CLSCTX_LOCAL_SERVER = 4;
        const int REGCLS_MULTIPLEUSE = 1;

        [DllImport("ole32.dll")]
        static extern int CoRegisterClassObject([In] ref Guid rclsid, [MarshalAs(UnmanagedType.IUnknown)] object pUnk, int dwClsContext, int flags, out int lpdwRegister);

        public readonly Contact Self = new Contact("", true);
        public readonly Dictionary<string, Contact> Contacts = new Dictionary<string, Contact>();
        // Messenger's own dialogs that the calls opened, each with what it was opened for.
        public readonly List<string> Dialogs = new List<string>();
        readonly Collection groups = new Collection();
        readonly Dictionary<MMESSENGERPROPERTY, object> properties = new Dictionary<MMESSENGERPROPERTY, object>();
        static int lastHwnd;

        public static MessengerHost Start()
        {
            MessengerHost messenger = new MessengerHost();
            foreach (Type coClass in new[] { typeof(MessengerClass), typeof(MessengerNativeClass) })
            {
                Guid clsid = coClass.GUID;
                int cookie;
                // An object of its own for each class (Mono keeps one proxy an object), sharing this Messenger's state.
                Marshal.ThrowExceptionForHR(CoRegisterClassObject(ref clsid, messenger.MemberwiseClone(), CLSCTX_LOCAL_SERVER, REGCLS_MULTIPLEUSE, out cookie));
            }
            return messenger;
        }

        public void Signin(int hwndParent, string bstrSigninName, string bstrPassword)
        {
            if (string.IsNullOrEmpty(bstrSigninName) || string.IsNullOrEmpty(bstrPassword))
                throw new ArgumentException("Signing in takes a sign-in name and a password.");
            Self.SigninName = bstrSigninName;
            // This stub goes online at once. Windows Messenger signs in asynchronously and reports
            // the outcome through its events.
            Self.Status = MISTATUS.MISTATUS_ONLINE;
        }

        public void Signout()
        {
            Self.Status = MISTATUS.MISTATUS_OFFLINE;
        }

        public void AutoSignin()
        {
            if (Self.SigninName == "")
                throw new InvalidOperationException("Nobody has signed in before.");
            Self.Status = MISTATUS.MISTATUS_ONLINE;
        }

        public void AddContact(int hwndParent, string bstrEMail)
        {
            if (!Contacts.ContainsKey(bstrEMail))
                Contacts.Add(bstrEMail, new Contact(bstrEMail, false));
        }

        public object GetContact(string bstrSigninName, string bstrServiceId)
        {
            Contact contact = ContactOf(bstrSigninName);
            contact.ServiceId = bstrServiceId;
            return contact;
        }

        // A contact argument is a contact object or a sign-in name.
        internal Contact ContactOf(object vContact)
        {
            Contact contact = vContact as Contact;
            if (contact != null)
                return contact;
            if ((string)vContact == Self.SigninName)
                return Self;
            if (!Contacts.TryGetValue((string)vContact, out contact))
                throw new ArgumentException("Messenger has no contact " + vContact + ".");
            return contact;
        }

        object Open(object vContact, string started)
        {
            // The handle is a counter shared by every host in the process, 1 for the first window.
            // Windows Messenger gives the handle of a real window.
            ConversationWindow window = new ConversationWindow(this, ++lastHwnd);
            window.AddContact(vContact);
            window.History = started;
            return window;
        }

        public object InstantMessage(object vContact) { return Open(vContact, ""); }
        public object StartVoice(object vContact) { return Open(vContact, "voice"); }
        public object StartVideo(object vContact) { return Open(vContact, "video"); }
        public object Page(object vContact) { return Open(vContact, "page"); }
        public object Phone(object vContact, MPHONE_TYPE ePhoneNumber, string bstrNumber) { return Open(vContact, "phone " + bstrNumber); }
        public object SendFile(object vContact, string bstrFileName) { return Open(vContact, "file " + bstrFileName); }
        public object InviteApp(object vContact, string bstrAppID) { return Open(vContact, "app " + bstrAppID); }

        // Arguments left out arrive as something other than a string, and are not recorded.
        void OpenDialog(string dialog, params object[] openedFor)
        {
            Dialogs.Add(string.Join(" ", new[] { dialog }.Concat(openedFor.OfType<string>())));
        }

        public void FindContact(int hwndParent, string bstrFirstName, string bstrLastName, object vbstrCity, object vbstrState, object vbstrCountry)
        {
            OpenDialog("FindContact", bstrFirstName, bstrLastName, vbstrCity, vbstrState, vbstrCountry);
        }

        public void ViewProfile(object vContact) { OpenDialog("ViewProfile", ContactOf(vContact).SigninName); }
        public void SendMail(object vContact) { OpenDialog("SendMail", ContactOf(vContact).SigninName); }
        public void OpenInbox() { OpenDialog("OpenInbox"); }
        public void OptionsPages(int hwndParent, MOPTIONPAGE MOPTIONPAGE) { OpenDialog("OptionsPages", MOPTIONPAGE.ToString()); }
        public void MediaWizard(int hwndParent) { OpenDialog("MediaWizard"); }

        public string get_MyPhoneNumber(MPHONE_TYPE PhoneType) { return Self[PhoneType]; }
        public object get_MyProperty(MCONTACTPROPERTY ePropType) { return Self.get_Property(ePropType); }
        public void set_MyProperty(MCONTACTPROPERTY ePropType, object pvPropVal) { Self.set_Property(ePropType, pvPropVal); }
        /// <summary>
        /// A property that was never set throws KeyNotFoundException in this stub. Windows
        /// Messenger answers from its own settings, such as its version.
        /// </summary>
        public object get_Property(MMESSENGERPROPERTY ePropType) { return properties[ePropType]; }
        public void set_Property(MMESSENGERPROPERTY ePropType, object pvPropVal) { properties[ePropType] = pvPropVal; }

        public object MyGroups { get { return groups; } }

        public object CreateGroup(string bstrName, object vService)
        {
            if (string.IsNullOrEmpty(bstrName) || groups.Items.Cast<Group>().Any(group => group.Name == bstrName))
                throw new ArgumentException("A group takes a name that no other group has.");
            Group created = new Group(this, bstrName, vService);
            groups.Items.Add(created);
            return created;
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Contact : IMessengerContact
    {
        // Filled by the program playing the user: no Messenger call sets them.
        public readonly Dictionary<MPHONE_TYPE, string> PhoneNumbers = new Dictionary<MPHONE_TYPE, string>();
        readonly Dictionary<MCONTACTPROPERTY, object> properties = new Dictionary<MCONTACTPROPERTY, object>();

        public Contact(string signinName, bool isSelf)
        {
            SigninName = signinName;
            IsSelf = isSelf;
            Status = MISTATUS.MISTATUS_OFFLINE;
        }

        public string SigninName { get; internal set; }
        /// <summary>
        /// This stub returns the sign-in name as the friendly name. Windows Messenger gives the
        /// display name the contact chose.
        /// </summary>
        public string FriendlyName { get { return SigninName; } }
        public MISTATUS Status { get; internal set; }
        /// <summary>
        /// The service name is fixed in this stub. Windows Messenger names the contact's service.
        /// </summary>
        public string ServiceName { get { return "Messenger stand-in"; } }
        public string ServiceId { get; internal set; }
        public bool Blocked { get; set; }
        public bool CanPage { get { return PhoneNumbers.ContainsKey(MPHONE_TYPE.MPHONE_TYPE_MOBILE); } }
        public bool IsSelf { get; private set; }

        [IndexerName("PhoneNumber")]
        public string this[MPHONE_TYPE PhoneType]
        {
            get
            {
                string number;
                PhoneNumbers.TryGetValue(PhoneType, out number);
                return number;
            }
        }

        public object get_Property(MCONTACTPROPERTY ePropType) { return properties[ePropType]; }
        public void set_Property(MCONTACTPROPERTY ePropType, object pvPropVal) { properties[ePropType] = pvPropVal; }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ConversationWindow : IMessengerConversationWnd
    {
        readonly MessengerHost messenger;
        readonly Collection contacts = new Collection();
        readonly Dictionary<MWINDOWPROPERTY, object> properties = new Dictionary<MWINDOWPROPERTY, object>();

        public ConversationWindow(MessengerHost messenger, int hwnd)
        {
            this.messenger = messenger;
            HWND = hwnd;
        }

        public int HWND { get; private set; }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public bool IsClosed { get; private set; }
        public string History { get; internal set; }
        public object Contacts { get { return contacts; } }

        public void Show() { IsClosed = false; }
        public void Close() { IsClosed = true; }
        public void AddContact(object vContact) { contacts.Items.Add(messenger.ContactOf(vContact)); }

        [IndexerName("Property")]
        public object this[MWINDOWPROPERTY ePropType]
        {
            get { return properties[ePropType]; }
            set { properties[ePropType] = value; }
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Group : IMessengerGroup
    {
        readonly MessengerHost messenger;
        readonly Collection contacts = new Collection();

        public Group(MessengerHost messenger, string name, object service)
        {
            this.messenger = messenger;
            Name = name;
            Service = service;
        }

        public string Name { get; set; }
        public object Service { get; private set; }
        public object Contacts { get { return contacts; } }

        public void AddContact(object vContact) { contacts.Items.Add(messenger.ContactOf(vContact)); }
        public void RemoveContact(object vContact) { contacts.Items.Remove(messenger.ContactOf(vContact)); }
    }

    // The contacts of a window or a group, and MyGroups.
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Collection : IMessengerContacts, IMessengerGroups
    {
        internal readonly List<object> Items = new List<object>();

        public int Count { get { return Items.Count; } }
        public object Item(int Index) { return Items[Index]; }
        public void Remove(object item) { Items.Remove(item); }
        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
    }
}
