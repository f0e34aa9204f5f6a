/*
 * Exposes two creatable COM classes to managed code as runtime-callable wrappers. Each binds a
 * class GUID to a full set of extern members, and the CLR forwards every call to the underlying
 * COM object instead of running a managed body. Both classes declare the same operations with the
 * same dispatch IDs and marshaling. They differ only in their GUID and in the coclass interface
 * they implement alongside IMessenger3 and the event interface. Arguments travel as VARIANTs,
 * BSTRs and ints, and returned session or group objects come back as IDispatch references, while
 * events arrive through the source interface attached via DMessengerEvents_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MessengerAPI
{
    /// <summary>
    /// Because the class is ComImport with this GUID, constructing it with new makes the runtime
    /// create the COM object registered under that class ID, and every member below goes to that
    /// instance. The ComSourceInterfaces string is a null-separated list ended by a double null,
    /// here naming one event source. ClassInterfaceType.None generates no class interface, so the
    /// object is reached only through the interfaces on the declaration.
    /// </summary>
    [ComImport]
    [Guid("B69003B3-C55E-4B48-836C-BC5946FC3B28")]
    [ComSourceInterfaces("MessengerAPI.DMessengerEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    [ClassInterface(ClassInterfaceType.None)]
    public class MessengerClass : IMessenger3, Messenger, DMessengerEvents_Event
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime marks the method as having no managed body, so
        /// the runtime dispatches it to the COM object; every member of both classes uses this
        /// pattern. The contact is marshaled as a VARIANT, so whatever object the caller passes is
        /// wrapped in a VARIANT before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x505)]
        public virtual extern void ViewProfile([In][MarshalAs(UnmanagedType.Struct)] object vContact);
        
        /// <summary>
        /// The result arrives as a raw IDispatch reference typed as object, so callers must cast it
        /// to a known interface or use late binding to work with it.
        /// </summary>
        [DispId(0x501)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object StartVoice([In][MarshalAs(UnmanagedType.Struct)] object vContact);
        
        /// <summary>
        /// Takes a VARIANT contact plus an application identifier marshaled as a BSTR, and again
        /// returns an IDispatch reference.
        /// </summary>
        [DispId(0x50f)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object InviteApp([In][MarshalAs(UnmanagedType.Struct)] object vContact, [In][MarshalAs(UnmanagedType.BStr)] string bstrAppID);
        
        /// <summary>
        /// The DispId pairs the member with its dispatch identifier, which late-bound callers use
        /// to reach it. Changing the number would route those calls to a different member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x512)]
        public virtual extern void SendMail([In][MarshalAs(UnmanagedType.Struct)] object vContact);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x50d)]
        public virtual extern void OpenInbox();
        
        /// <summary>
        /// The file name is passed as a BSTR alongside the VARIANT contact, and the transfer comes
        /// back as an IDispatch object.
        /// </summary>
        [DispId(0x50c)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object SendFile([In][MarshalAs(UnmanagedType.Struct)] object vContact, [In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        [DispId(0x50b)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Signout();
        
        /// <summary>
        /// The parent window handle is passed as a plain int, and the sign-in name and password are
        /// both marshaled as BSTRs.
        /// </summary>
        [DispId(0x511)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Signin([In]int hwndParent, [In][MarshalAs(UnmanagedType.BStr)] string bstrSigninName, [In][MarshalAs(UnmanagedType.BStr)] string bstrPassword);
        
        /// <summary>
        /// Looks up a contact by sign-in name and service ID, both BSTRs, and returns it as an
        /// IDispatch object that other members here accept back as a VARIANT contact.
        /// </summary>
        [DispId(0x506)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetContact([In][MarshalAs(UnmanagedType.BStr)] string bstrSigninName, [In][MarshalAs(UnmanagedType.BStr)] string bstrServiceId);
        
        /// <summary>
        /// ComAliasName only records that the enum parameter is typed as MessengerAPI.MOPTIONPAGE
        /// in the type library. It does not change how the value is marshaled.
        /// </summary>
        [DispId(0x507)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OptionsPages([In]int hwndParent, [In][ComAliasName("MessengerAPI.MOPTIONPAGE")] MOPTIONPAGE MOPTIONPAGE);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x508)]
        public virtual extern void AddContact([In]int hwndParent, [In][MarshalAs(UnmanagedType.BStr)] string bstrEMail);
        
        /// <summary>
        /// The last three parameters are Optional VARIANTs, so C# callers may leave them out, and a
        /// missing-value placeholder is passed in their place.
        /// </summary>
        [DispId(0x509)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void FindContact([In]int hwndParent, [In][MarshalAs(UnmanagedType.BStr)] string bstrFirstName, [In][MarshalAs(UnmanagedType.BStr)] string bstrLastName, [Optional][In][MarshalAs(UnmanagedType.Struct)] object vbstrCity, [Optional][In][MarshalAs(UnmanagedType.Struct)] object vbstrState, [Optional][In][MarshalAs(UnmanagedType.Struct)] object vbstrCountry);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x50a)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object InstantMessage([In][MarshalAs(UnmanagedType.Struct)] object vContact);
        
        /// <summary>
        /// The phone type is an enum with a type-library alias, while the number itself goes as a
        /// BSTR.
        /// </summary>
        [DispId(0x514)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object Phone([In][MarshalAs(UnmanagedType.Struct)] object vContact, [In][ComAliasName("MessengerAPI.MPHONE_TYPE")] MPHONE_TYPE ePhoneNumber, [In][MarshalAs(UnmanagedType.BStr)] string bstrNumber);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x515)]
        public virtual extern void MediaWizard([In]int hwndParent);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x516)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Page([In][MarshalAs(UnmanagedType.Struct)] object vContact);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x513)]
        public virtual extern void AutoSignin();
        
        /// <summary>
        /// SpecialName plus the get_ prefix marks this as the accessor of a parameterized property.
        /// C# cannot declare named indexed properties, so it appears as an ordinary method that
        /// takes the phone type as its index.
        /// </summary>
        [DispId(0x510)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MyPhoneNumber([In][ComAliasName("MessengerAPI.MPHONE_TYPE")] MPHONE_TYPE PhoneType);
        
        /// <summary>
        /// get_MyProperty and set_MyProperty share DispId 0x51a, so they form one indexed property
        /// whose getter and setter are told apart by the invocation kind, not by the ID. The value
        /// travels as a VARIANT in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(0x51a)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_MyProperty([In][ComAliasName("MessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType);

        /// <summary>
        /// Setter half of the MyProperty pair. The index comes first and the new VARIANT value
        /// last, matching the property-put calling convention.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(0x51a)]
        public virtual extern void set_MyProperty([In][ComAliasName("MessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType, [In][MarshalAs(UnmanagedType.Struct)] object pvPropVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x51e)]
        public virtual extern object StartVideo([In][MarshalAs(UnmanagedType.Struct)] object vContact);
        
        /// <summary>
        /// MyGroups is a read-only property. The DispId sits on the property itself, while the
        /// marshaling attribute sits on its getter because it describes the returned value.
        /// </summary>
        [DispId(0x51f)]
        public virtual extern object MyGroups
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// The group name goes as a BSTR and the service as a VARIANT, and the new group returns as
        /// an IDispatch reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x520)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object CreateGroup([In][MarshalAs(UnmanagedType.BStr)] string bstrName, [In][MarshalAs(UnmanagedType.Struct)] object vService);

        /// <summary>
        /// get_Property and set_Property share DispId 0x522 in the same getter and setter
        /// arrangement as MyProperty, but they are indexed by MMESSENGERPROPERTY rather than
        /// MCONTACTPROPERTY.
        /// </summary>
        [DispId(0x522)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Property([In][ComAliasName("MessengerAPI.MMESSENGERPROPERTY")] MMESSENGERPROPERTY ePropType);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(0x522)]
        public virtual extern void set_Property([In][ComAliasName("MessengerAPI.MMESSENGERPROPERTY")] MMESSENGERPROPERTY ePropType, [In][MarshalAs(UnmanagedType.Struct)] object pvPropVal);
    }

    /// <summary>
    /// Repeats the member set of the first class under a different class GUID and implements
    /// MessengerNative instead of Messenger. Constructing it creates whatever COM object is
    /// registered under this class ID, with the same event source.
    /// </summary>
    [ComImport]
    [Guid("DF66AFC9-C61D-404A-B535-64FBF91D420F")]
    [TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MessengerAPI.DMessengerEvents\0\0")]
    public class MessengerNativeClass : IMessenger3, MessengerNative, DMessengerEvents_Event
    {
        /// <summary>
        /// Same runtime forwarding and VARIANT contact marshaling as the first class, under the
        /// same dispatch ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x505)]
        public virtual extern void ViewProfile([In][MarshalAs(UnmanagedType.Struct)] object vContact);

        [DispId(0x501)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object StartVoice([In][MarshalAs(UnmanagedType.Struct)] object vContact);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x50f)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object InviteApp([In][MarshalAs(UnmanagedType.Struct)] object vContact, [In][MarshalAs(UnmanagedType.BStr)] string bstrAppID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x512)]
        public virtual extern void SendMail([In][MarshalAs(UnmanagedType.Struct)] object vContact);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x50d)]
        public virtual extern void OpenInbox();
        
        /// <summary>
        /// Only the order of MarshalAs and In differs from the first class, and attribute order has
        /// no effect on marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x50c)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object SendFile([In][MarshalAs(UnmanagedType.Struct)] object vContact, [MarshalAs(UnmanagedType.BStr), In] string bstrFileName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x50b)]
        public virtual extern void Signout();
        
        /// <summary>
        /// Same signature as in the first class: the window handle is an int, and the name and
        /// password are BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x511)]
        public virtual extern void Signin([In]int hwndParent, [In][MarshalAs(UnmanagedType.BStr)] string bstrSigninName, [In][MarshalAs(UnmanagedType.BStr)] string bstrPassword);
        
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x506)]
        public virtual extern object GetContact([In][MarshalAs(UnmanagedType.BStr)] string bstrSigninName, [In][MarshalAs(UnmanagedType.BStr)] string bstrServiceId);

        [DispId(0x507)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OptionsPages([In]int hwndParent, [In][ComAliasName("MessengerAPI.MOPTIONPAGE")] MOPTIONPAGE MOPTIONPAGE);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x508)]
        public virtual extern void AddContact([In]int hwndParent, [In][MarshalAs(UnmanagedType.BStr)] string bstrEMail);
        
        /// <summary>
        /// As in the first class, the three trailing VARIANTs are optional and may be omitted by C#
        /// callers.
        /// </summary>
        [DispId(0x509)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void FindContact([In]int hwndParent, [In][MarshalAs(UnmanagedType.BStr)] string bstrFirstName, [In][MarshalAs(UnmanagedType.BStr)] string bstrLastName, [Optional][MarshalAs(UnmanagedType.Struct), In] object vbstrCity, [Optional][In][MarshalAs(UnmanagedType.Struct)] object vbstrState, [Optional][MarshalAs(UnmanagedType.Struct), In] object vbstrCountry);
        
        [DispId(0x50a)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object InstantMessage([In][MarshalAs(UnmanagedType.Struct)] object vContact);
        
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x514)]
        public virtual extern object Phone([In][MarshalAs(UnmanagedType.Struct)] object vContact, [In][ComAliasName("MessengerAPI.MPHONE_TYPE")] MPHONE_TYPE ePhoneNumber, [In][MarshalAs(UnmanagedType.BStr)] string bstrNumber);
        
        [DispId(0x515)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void MediaWizard([In]int hwndParent);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x516)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Page([In][MarshalAs(UnmanagedType.Struct)] object vContact);
        
        [DispId(0x513)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AutoSignin();
        
        /// <summary>
        /// Indexed by phone type through SpecialName, like the first class's accessor.
        /// </summary>
        [DispId(0x510)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string get_MyPhoneNumber([In][ComAliasName("MessengerAPI.MPHONE_TYPE")] MPHONE_TYPE PhoneType);
        
        /// <summary>
        /// Getter of the MyProperty pair under DispId 0x51a; its setter follows and shares the same
        /// ID.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x51a)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object get_MyProperty([In][ComAliasName("MessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType);
        
        [DispId(0x51a)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_MyProperty([In][ComAliasName("MessengerAPI.MCONTACTPROPERTY")] MCONTACTPROPERTY ePropType, [MarshalAs(UnmanagedType.Struct), In] object pvPropVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x51e)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object StartVideo([In][MarshalAs(UnmanagedType.Struct)] object vContact);
        
        /// <summary>
        /// Read-only property whose getter marshals the result as IDispatch.
        /// </summary>
        [DispId(0x51f)]
        public virtual extern object MyGroups
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispId(0x520)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateGroup([In][MarshalAs(UnmanagedType.BStr)] string bstrName, [In][MarshalAs(UnmanagedType.Struct)] object vService);
        
        /// <summary>
        /// Getter of the Property pair under DispId 0x522, indexed by MMESSENGERPROPERTY.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x522)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object get_Property([In][ComAliasName("MessengerAPI.MMESSENGERPROPERTY")] MMESSENGERPROPERTY ePropType);
        
        /// <summary>
        /// Setter of the Property pair, taking the index first and the VARIANT value last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(0x522)]
        public virtual extern void set_Property([In][ComAliasName("MessengerAPI.MMESSENGERPROPERTY")] MMESSENGERPROPERTY ePropType, [In][MarshalAs(UnmanagedType.Struct)] object pvPropVal);
    }
}
