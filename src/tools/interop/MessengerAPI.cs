/*
 * Declares .NET views of a messenger client's COM automation objects so managed code can create
 * the client, sign in, find and message contacts, manage groups and drive conversation windows.
 * Constructing Messenger or MessengerNative yields an object typed as IMessenger3. Its methods
 * return contacts, groups and windows as plain objects over IDispatch, which are then cast to
 * IMessengerContact, IMessengerGroup, IMessengerWindow or the collection interfaces. Every call
 * crosses into COM: strings travel as BSTR, loosely typed values as VARIANT, objects as IDispatch
 * and enums as 32-bit integers. DispIds and declaration order must both match the component.
 */
namespace MessengerAPI {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Reflection;
    using System.Security;
    
    
    /// <summary>
    /// ComImport with this Guid turns a cast to IMessenger3 into a QueryInterface for that IID.
    /// FDual means the component answers both vtable calls and IDispatch::Invoke with the DispIds
    /// below. Interop binds vtable calls by declaration position, not by DispId, so reordering,
    /// inserting or removing a member here shifts every later slot and sends calls to the wrong
    /// native method.
    /// </summary>
    [ComImport()]
    [GuidAttribute("D50C3386-0F89-48F8-B204-3604629DEE10")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMessenger3 : MessengerAPI.IMessenger2 {
        
        /// <summary>
        /// A contact argument marshalled as Struct becomes a VARIANT, so the CLR accepts any object
        /// it can wrap. Which kinds of value the component treats as a contact is decided on its
        /// side, not checked here.
        /// </summary>
        [DispIdAttribute(1285)]
        void ViewProfile([InAttribute()][MarshalAs(UnmanagedType.Struct)] object vContact);
        
        /// <summary>
        /// The IDispatch result arrives as a runtime callable wrapper typed only as object; it must
        /// be cast to a matching interface before early-bound members can be used.
        /// </summary>
        [DispIdAttribute(1281)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object StartVoice([InAttribute()][MarshalAs(UnmanagedType.Struct)] object vContact);
        
        [DispIdAttribute(1295)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object InviteApp(
                    [InAttribute()][MarshalAs(UnmanagedType.Struct)] object vContact, 
                    [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstrAppID);
        
        [DispIdAttribute(1298)]
        void SendMail([InAttribute()][MarshalAs(UnmanagedType.Struct)] object vContact);
        
        [DispIdAttribute(1293)]
        void OpenInbox();
        
        [DispIdAttribute(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object SendFile(
                    [InAttribute()][MarshalAs(UnmanagedType.Struct)] object vContact, 
                    [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        [DispIdAttribute(1291)]
        void Signout();
        
        /// <summary>
        /// Window handles are declared as 32-bit int here and in the other hwndParent parameters,
        /// so an IntPtr handle must be converted before the call.
        /// </summary>
        [DispIdAttribute(1297)]
        void Signin(
                    [InAttribute()] int hwndParent, 
                    [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstrSigninName, 
                    [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstrPassword);
        
        [DispIdAttribute(1286)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetContact(
                    [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstrSigninName, 
                    [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstrServiceId);
        
        [DispIdAttribute(1287)]
        void OptionsPages(
                    [InAttribute()] int hwndParent, 
                    [InAttribute()][ComAliasName("MessengerAPI.MOPTIONPAGE")] MOPTIONPAGE MOPTIONPAGE);
        
        [DispIdAttribute(1288)]
        void AddContact(
                    [InAttribute()] int hwndParent, 
                    [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstrEMail);
        
        /// <summary>
        /// The three Optional VARIANT parameters can be omitted by C# callers of a ComImport
        /// interface; the compiler then passes Type.Missing, which reaches COM as a
        /// missing-argument VARIANT rather than an empty string.
        /// </summary>
        [DispIdAttribute(1289)]
        void FindContact(
                    [InAttribute()] int hwndParent, 
                    [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstrFirstName, 
                    [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstrLastName, 
                    [InAttribute()][Optional()][MarshalAs(UnmanagedType.Struct)] object vbstrCity, 
                    [InAttribute()][Optional()][MarshalAs(UnmanagedType.Struct)] object vbstrState, 
                    [InAttribute()][Optional()][MarshalAs(UnmanagedType.Struct)] object vbstrCountry);
        
        [DispIdAttribute(1290)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object InstantMessage([InAttribute()][MarshalAs(UnmanagedType.Struct)] object vContact);
        
        [DispIdAttribute(1300)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Phone(
                    [InAttribute()][MarshalAs(UnmanagedType.Struct)] object vContact, 
                    [InAttribute()][ComAliasName("MessengerAPI.MPHONE_TYPE")] MPHONE_TYPE ePhoneNumber, 
                    [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstrNumber);
        
        [DispIdAttribute(1301)]
        void MediaWizard([InAttribute()] int hwndParent);
        
        [DispIdAttribute(1302)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Page([InAttribute()][MarshalAs(UnmanagedType.Struct)] object vContact);
        
        [DispIdAttribute(1299)]
        void AutoSignin();
        
        [DispIdAttribute(1296)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_MyPhoneNumber([InAttribute()][ComAliasName("MessengerAPI.MPHONE_TYPE")] MPHONE_TYPE PhoneType);
        
        /// <summary>
        /// The getter and setter share DispId 1306 because together they form one parameterized
        /// property. C# cannot declare named indexed properties, so the pair is written as methods,
        /// and IDispatch tells them apart by the property-get or property-put invoke flag.
        /// </summary>
        [DispIdAttribute(1306)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_MyProperty([InAttribute()][ComAliasName("MessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType);
        
        [DispIdAttribute(1306)]
        void set_MyProperty(
                    [InAttribute()][ComAliasName("MessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType, 
                    [InAttribute()][MarshalAs(UnmanagedType.Struct)] object pvPropVal);
        
        [DispIdAttribute(1310)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object StartVideo([InAttribute()][MarshalAs(UnmanagedType.Struct)] object vContact);
        
        [DispIdAttribute(1312)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateGroup(
                    [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstrName, 
                    [InAttribute()][MarshalAs(UnmanagedType.Struct)] object vService);
        
        /// <summary>
        /// Same get/put pairing as MyProperty under DispId 1314, keyed by MMESSENGERPROPERTY; the
        /// value comes back as a VARIANT and must be unboxed to the expected type by the caller.
        /// </summary>
        [DispIdAttribute(1314)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Property([InAttribute()][ComAliasName("MessengerAPI.MMESSENGERPROPERTY")] MMESSENGERPROPERTY ePropType);
        
        [DispIdAttribute(1314)]
        void set_Property(
                    [InAttribute()][ComAliasName("MessengerAPI.MMESSENGERPROPERTY")] MMESSENGERPROPERTY ePropType, 
                    [InAttribute()][MarshalAs(UnmanagedType.Struct)] object pvPropVal);
    }
    
    /// <summary>
    /// A contact handle returned as an object by methods such as GetContact can be cast to this
    /// interface. It exposes read-only identity and status data, a blocked flag that can be set,
    /// and per-type phone numbers.
    /// </summary>
    [ComImport()]
    [GuidAttribute("E7479A0F-BB19-44A5-968F-6F41D93EE0BC")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMessengerContact {
        
        /// <summary>
        /// Each BSTR getter hands back a new managed string, so repeated reads call across COM each
        /// time instead of reading a cached value.
        /// </summary>
        [DispIdAttribute(1536)]
        string FriendlyName {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispIdAttribute(1537)]
        [ComAliasName("MessengerAPI.MISTATUS")]
        MISTATUS Status {
            [return: ComAliasName("MessengerAPI.MISTATUS")]
            get;
        }
        
        [DispIdAttribute(1538)]
        string SigninName {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(1539)]
        string ServiceName {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Blocked is the only property of this interface with a set accessor. Other contact data
        /// changes only through set_Property.
        /// </summary>
        [DispIdAttribute(1540)]
        bool Blocked {
            get;
            [param: In]
            set;
        }
        
        [DispIdAttribute(1543)]
        bool CanPage {
            get;
        }
        
        /// <summary>
        /// IndexerName exposes the indexer under the name PhoneNumber to other languages and late
        /// binding. In C# it is read as contact[MPHONE_TYPE.MPHONE_TYPE_MOBILE].
        /// </summary>
        [IndexerNameAttribute("PhoneNumber")]
        [DispIdAttribute(1544)]
        string this[[InAttribute()][ComAliasName("MessengerAPI.MPHONE_TYPE")] MPHONE_TYPE PhoneType] {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(1541)]
        bool IsSelf {
            get;
        }
        
        /// <summary>
        /// Get/put pair for the contact property keyed by MCONTACTPROPERTY, sharing DispId 1542 and
        /// distinguished by invoke flags as in IMessenger3.
        /// </summary>
        [DispIdAttribute(1542)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Property([InAttribute()][ComAliasName("MessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType);
        
        [DispIdAttribute(1542)]
        void set_Property(
                    [InAttribute()][ComAliasName("MessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType, 
                    [InAttribute()][MarshalAs(UnmanagedType.Struct)] object pvPropVal);
        
        /// <summary>
        /// ServiceId carries DispId 1545 yet sits after 1542. The vtable slot comes from
        /// declaration position, so it must stay last even though its DispId would sort it earlier.
        /// </summary>
        [DispIdAttribute(1545)]
        string ServiceId {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// DefaultMember names Item as the default member, so late-bound callers can index the
    /// collection directly. Deriving from IEnumerable lets a foreach loop walk the contacts.
    /// </summary>
    [ComImport()]
    [GuidAttribute("E7479A0D-BB19-44A5-968F-6F41D93EE0BC")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMemberAttribute("Item")]
    public interface IMessengerContacts : System.Collections.IEnumerable {
        
        /// <summary>
        /// Count is read from the component on each access. The collection can change between
        /// reading it and calling Item, so a loop bounded by an earlier Count is not guaranteed to
        /// stay in range.
        /// </summary>
        [DispIdAttribute(1792)]
        int Count {
            get;
        }
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the slot IDispatch uses for the default member, which matches
        /// the DefaultMember attribute on the interface.
        /// </summary>
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([InAttribute()] int Index);
        
        /// <summary>
        /// The contact is passed as IDispatch, so the argument must be a COM object such as one
        /// obtained from Item or GetContact.
        /// </summary>
        [DispIdAttribute(1793)]
        void Remove([InAttribute()][MarshalAs(UnmanagedType.IDispatch)] object pMContact);

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The component returns IEnumVARIANT, and the custom
        /// marshaler adapts it to IEnumerator so foreach works. FRestricted hides the member from
        /// type-library browsers, and new replaces IEnumerable.GetEnumerator with this marshalled
        /// version.
        /// </summary>
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispIdAttribute(-4)]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// The CLR does not place members inherited from a ComImport base interface into a derived
    /// interface's vtable. That is why every IMessengerWindow member is redeclared here with new,
    /// in the same order and with the same DispIds, before the conversation-specific members.
    /// </summary>
    [ComImport()]
    [GuidAttribute("D6B0E4C9-FAD6-4885-B271-0DC5A584ADF8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMessengerConversationWnd : MessengerAPI.IMessengerWindow {
        
        [DispIdAttribute(2053)]
        new void Close();
        
        [DispIdAttribute(2048)]
        new int HWND {
            get;
        }

        [DispIdAttribute(2049)]
        new int Left {
            get;
            [param: In]
            set;
        }
        
        [DispIdAttribute(2050)]
        new int Top {
            get;
            [param: In]
            set;
        }
        
        [DispIdAttribute(2051)]
        new int Width {
            get;
            [param: In]
            set;
        }
        
        [DispIdAttribute(2052)]
        new int Height {
            get;
            [param: In]
            set;
        }
        
        [DispIdAttribute(2055)]
        new bool IsClosed {
            get;
        }
        
        [DispIdAttribute(2054)]
        new void Show();
        
        [IndexerNameAttribute("Property")]
        [DispIdAttribute(2056)]
        new object this[[InAttribute()][ComAliasName("MessengerAPI.MWINDOWPROPERTY")] MWINDOWPROPERTY ePropType] {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Contacts returns the participant collection as a plain object over IDispatch, to be cast
        /// to the collection interface needed.
        /// </summary>
        [DispIdAttribute(2057)]
        object Contacts {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// History is a BSTR snapshot taken at the moment of the call, not a live view of the
        /// conversation.
        /// </summary>
        [DispIdAttribute(2058)]
        string History {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispIdAttribute(2059)]
        void AddContact([InAttribute()][MarshalAs(UnmanagedType.Struct)] object vContact);
    }
    
    /// <summary>
    /// A group handle exposes its contacts and owning service as IDispatch objects. Membership
    /// changes go through AddContact and RemoveContact, which take VARIANT contacts.
    /// </summary>
    [ComImport()]
    [GuidAttribute("E1AF1038-B884-44CB-A535-1C3C11A3D1DB")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMessengerGroup {
        
        [DispIdAttribute(1667)]
        object Contacts {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Name has both accessors; the setter sends the new name as a BSTR marked In, so the
        /// component receives a copy and the managed string is left untouched.
        /// </summary>
        [DispIdAttribute(1668)]
        string Name {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(1669)]
        void AddContact([InAttribute()][MarshalAs(UnmanagedType.Struct)] object vContact);
        
        [DispIdAttribute(1670)]
        void RemoveContact([InAttribute()][MarshalAs(UnmanagedType.Struct)] object vContact);
        
        [DispIdAttribute(1671)]
        object Service {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
    
    /// <summary>
    /// Remove is declared before Count here, unlike in IMessengerContacts. Each interface keeps its
    /// own order because that order fixes its vtable slots.
    /// </summary>
    [ComImport()]
    [GuidAttribute("E1AF1028-B884-44CB-A535-1C3C11A3D1DB")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMemberAttribute("Item")]
    public interface IMessengerGroups : System.Collections.IEnumerable {
        
        [DispIdAttribute(1665)]
        void Remove([InAttribute()][MarshalAs(UnmanagedType.IDispatch)] object pGroup);
        
        [DispIdAttribute(1666)]
        int Count {
            get;
        }
        
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([InAttribute()] int Index);

        [DispIdAttribute(-4)]
        [TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// IMessenger2 is the base listed by IMessenger3. It declares only the MyGroups getter, which
    /// returns the group collection as IDispatch.
    /// </summary>
    [ComImport()]
    [GuidAttribute("D50C3286-0F89-48F8-B204-3604629DEE10")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMessenger2 {
        
        [DispIdAttribute(1311)]
        object MyGroups {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
    
    /// <summary>
    /// Messenger shares IMessenger3's Guid and adds a CoClass attribute. That is what lets C# write
    /// new Messenger(): the compiler creates the class named in CoClassAttribute and returns it
    /// typed as this interface.
    /// </summary>
    [ComImport()]
    [GuidAttribute("D50C3386-0F89-48F8-B204-3604629DEE10")]
    [CoClassAttribute(typeof(MessengerAPI.MessengerClass))]
    public interface Messenger : MessengerAPI.IMessenger3, MessengerAPI.DMessengerEvents_Event {
    }
    
    /// <summary>
    /// Same pattern as Messenger with the same interface Guid, but construction goes to the class
    /// named in this CoClass attribute instead.
    /// </summary>
    [ComImport()]
    [GuidAttribute("D50C3386-0F89-48F8-B204-3604629DEE10")]
    [CoClassAttribute(typeof(MessengerAPI.MessengerNativeClass))]
    public interface MessengerNative : MessengerAPI.IMessenger3, MessengerAPI.DMessengerEvents_Event {
    }
    
    /// <summary>
    /// DMessengerEvents_Event is a plain .NET interface, without ComImport, and declares no
    /// members. Its place in the base list of Messenger and MessengerNative therefore adds no
    /// callable events through this file.
    /// </summary>
    public interface DMessengerEvents_Event {
    }
    
    /// <summary>
    /// Position, size and visibility members use DispIds 2048 to 2056; IMessengerConversationWnd
    /// must repeat this exact order to keep its vtable aligned.
    /// </summary>
    [ComImport()]
    [GuidAttribute("D6B0E4C8-FAD6-4885-B271-0DC5A584ADF8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMessengerWindow {
        
        [DispIdAttribute(2053)]
        void Close();
        
        [DispIdAttribute(2048)]
        int HWND {
            get;
        }
        
        [DispIdAttribute(2049)]
        int Left {
            get;
            [param: In]
            set;
        }
        
        [DispIdAttribute(2050)]
        int Top {
            get;
            [param: In]
            set;
        }
        
        [DispIdAttribute(2051)]
        int Width {
            get;
            [param: In]
            set;
        }
        
        [DispIdAttribute(2052)]
        int Height {
            get;
            [param: In]
            set;
        }
        
        [DispIdAttribute(2055)]
        bool IsClosed {
            get;
        }
        
        [DispIdAttribute(2054)]
        void Show();
        
        /// <summary>
        /// Indexed by MWINDOWPROPERTY, it reads and writes a VARIANT, so a boolean or integer value
        /// is boxed on set and must be unboxed on get.
        /// </summary>
        [IndexerNameAttribute("Property")]
        [DispIdAttribute(2056)]
        object this[[InAttribute()][ComAliasName("MessengerAPI.MWINDOWPROPERTY")] MWINDOWPROPERTY ePropType] {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
    
    /// <summary>
    /// The values are not consecutive, so a status read from the component may not match any
    /// member. Test against named members and give a switch a default branch rather than assuming a
    /// range.
    /// </summary>
    public enum MISTATUS {
        MISTATUS_UNKNOWN = 0,
        MISTATUS_OFFLINE = 1,
        MISTATUS_ONLINE = 2,
        MISTATUS_INVISIBLE = 6,
        MISTATUS_BUSY = 10,
        MISTATUS_BE_RIGHT_BACK = 14,
        MISTATUS_IDLE = 18,
        MISTATUS_AWAY = 34,
        MISTATUS_ON_THE_PHONE = 50,
        MISTATUS_OUT_TO_LUNCH = 66,
    }
    
    /// <summary>
    /// Enums are passed to COM as 32-bit integers. ComAliasName only records the type-library alias
    /// and does not change how the values are marshalled.
    /// </summary>
    public enum MPHONE_TYPE {
        MPHONE_TYPE_ALL = -1,
        MPHONE_TYPE_HOME = 0,
        MPHONE_TYPE_WORK = 1,
        MPHONE_TYPE_MOBILE = 2,
        MPHONE_TYPE_CUSTOM = 3,
    }
    
    public enum MOPTIONPAGE {
        MOPT_GENERAL_PAGE = 0,
        MOPT_PRIVACY_PAGE = 1,
        MOPT_EXCHANGE_PAGE = 2,
        MOPT_ACCOUNTS_PAGE = 3,
        MOPT_CONNECTION_PAGE = 4,
        MOPT_PREFERENCES_PAGE = 5,
        MOPT_SERVICES_PAGE = 6,
        MOPT_PHONE_PAGE = 7,
    }
    
    public enum MCONTACTPROPERTY {
        MCONTACTPROP_INVALID_PROPERTY = -1,
        MCONTACTPROP_GROUPS_PROPERTY = 0,
        MCONTACTPROP_EMAIL = 1,
    }
    
    public enum MMESSENGERPROPERTY {
        MMESSENGERPROP_VERSION = 0,
        MMESSENGERPROP_PLAYERVERSION = 1,
    }
    
    public enum MWINDOWPROPERTY {
        MWINDOWPROP_INVALID_PROPERTY = -1,
        MWINDOWPROP_VIEW_SIDEBAR = 0,
        MWINDOWPROP_VIEW_TOOLBAR = 1,
        MWINDOWPROP_VIEW_STATUSBAR = 2,
        MWINDOWPROP_VIEW_TEXTSIZE = 3,
    }
}
