/*
 * Holds one contact's data as a flat set of read/write properties, each backed by its own private
 * field, with no logic in any getter or setter. Text values, including dates, ages and yes/no
 * style flags, are stored as strings exactly as assigned. The collections are
 * List<OLMEmailAddress> references. No constructor or initializer is present, so every field
 * starts as null until a caller sets it, and a value must be set before it is read to get anything
 * but null. Nothing links one property to another: related groups, such as the notes fields or the
 * business, home and other addresses, are stored independently.
 */
using System.Collections.Generic;




namespace GmailBackup

{
	/// <summary>
	/// Instances only carry state from whoever fills the properties to whoever reads them. No
	/// member checks or converts a value, so a reader must handle null and empty strings itself and
	/// must not assume any field was filled.
	/// </summary>
	public class ContactInfoData

	{

			/// <summary>
			/// Like the other list fields, this starts null. A caller must assign a list before
			/// calling Add through the property, or that call throws a NullReferenceException.
			/// </summary>
			private List<OLMEmailAddress> defaultEmailAddress;

			public List<OLMEmailAddress> OPFContactCopyDefaultEmailAddress

			{

				get{ return defaultEmailAddress; }

				set{ defaultEmailAddress = value; }

			}


			/// <summary>
			/// Holds IM entries using the same OLMEmailAddress element type as the email lists.
			/// Nothing in the type separates an IM entry from an email entry; the list a value sits
			/// in is the only distinction.
			/// </summary>
			private List<OLMEmailAddress> defaultIMAddress;

			public List<OLMEmailAddress> OPFContactCopyDefaultIMAddress

			{

				get{ return defaultIMAddress; }

				set{ defaultIMAddress = value; }

			}


			/// <summary>
			/// The setter stores the reference it is given, so the instance and the caller share
			/// one list. If a caller assigns list L holding 2 entries and then adds a third to L,
			/// the getter returns L with 3 entries.
			/// </summary>
			private List<OLMEmailAddress> emailAddressList;

			public List<OLMEmailAddress> OPFContactCopyEmailAddressList

			{

				get{ return emailAddressList; }

				set{ emailAddressList = value; }

			}


			/// <summary>
			/// This list and emailAddressList2 are separate fields from emailAddressList. Filling
			/// one leaves the other two unchanged, and no member merges or compares them.
			/// </summary>
			private List<OLMEmailAddress> emailAddressList1;

			public List<OLMEmailAddress> OPFContactCopyEmailAddressList1

			{

				get{ return emailAddressList1; }

				set{ emailAddressList1 = value; }

			}


			private List<OLMEmailAddress> emailAddressList2;

			public List<OLMEmailAddress> OPFContactCopyEmailAddressList2

			{

				get{ return emailAddressList2; }

				set{ emailAddressList2 = value; }

			}


			/// <summary>
			/// Backs OPFContactCopyIMAddressList and is separate from defaultIMAddress, so
			/// assigning one IM list does not populate the other.
			/// </summary>
			private List<OLMEmailAddress> m_RR1;

			public List<OLMEmailAddress> OPFContactCopyIMAddressList

			{

				get{ return m_RR1; }

				set{ m_RR1 = value; }

			}


			/// <summary>
			/// Due and start times are kept as strings with no parsing, so any format or an empty
			/// string is stored and returned unchanged. Comparing or ordering them needs conversion
			/// elsewhere.
			/// </summary>
			private string dueDateTime;

			public string OPFContactCopyDueDateTime

			{

				get{ return dueDateTime; }

				set{ dueDateTime = value; }

			}


			private string startDateTime;

			public string OPFContactCopyStartDateTime

			{

				get{ return startDateTime; }

				set{ startDateTime = value; }

			}


			private string anniversary;

			public string OPFContactCopyAnniversary

			{

				get{ return anniversary; }

				set{ anniversary = value; }

			}


			private string assistantPhone;

			public string OPFContactCopyAssistantPhone

			{

				get{ return assistantPhone; }

				set{ assistantPhone = value; }

			}


			private string astrologySign;

			public string OPFContactCopyAstrologySign

			{

				get{ return astrologySign; }

				set{ astrologySign = value; }

			}


			private string bloodType;

			public string OPFContactCopyBloodType

			{

				get{ return bloodType; }

				set{ bloodType = value; }

			}


			private string businessFax;

			public string OPFContactCopyBusinessFax

			{

				get{ return businessFax; }

				set{ businessFax = value; }

			}


			private string businessHomePage;

			public string OPFContactCopyBusinessHomePage

			{

				get{ return businessHomePage; }

				set{ businessHomePage = value; }

			}


			private string businessPhone2;

			public string OPFContactCopyBusinessPhone2

			{

				get{ return businessPhone2; }

				set{ businessPhone2 = value; }

			}


			/// <summary>
			/// canDelete and canEdit hold flag values as strings rather than bool. A reader must
			/// decide how to treat null, empty or unexpected text.
			/// </summary>
			private string canDelete;

			public string OPFContactCanDelete

			{

				get{ return canDelete; }

				set{ canDelete = value; }

			}


			private string canEdit;

			public string OPFContactCanEdit

			{

				get{ return canEdit; }

				set{ canEdit = value; }

			}


			/// <summary>
			/// Age is stored as given and is not computed from birthday, so the two can disagree if
			/// a caller sets only one.
			/// </summary>
			private string age;

			public string OPFContactCopyAge

			{

				get{ return age; }

				set{ age = value; }

			}


			private string birthday;

			public string OPFContactCopyBirthday

			{

				get{ return birthday; }

				set{ birthday = value; }

			}


			/// <summary>
			/// The business address is split into separate city, country, state, street and zip
			/// fields. Each is set on its own, so a partly filled address is possible.
			/// </summary>
			private string businessCity;

			public string OPFContactCopyBusinessCity

			{

				get{ return businessCity; }

				set{ businessCity = value; }

			}


			private string businessCompany;

			public string OPFContactCopyBusinessCompany

			{

				get{ return businessCompany; }

				set{ businessCompany = value; }

			}


			private string businessPhone;

			public string OPFContactCopyBusinessPhone

			{

				get{ return businessPhone; }

				set{ businessPhone = value; }

			}


			private string cellPhone;

			public string OPFContactCopyCellPhone

			{

				get{ return cellPhone; }

				set{ cellPhone = value; }

			}


			private string businessCountry;

			public string OPFContactCopyBusinessCountry

			{

				get{ return businessCountry; }

				set{ businessCountry = value; }

			}


			private string businessDepartment;

			public string OPFContactCopyBusinessDepartment

			{

				get{ return businessDepartment; }

				set{ businessDepartment = value; }

			}


			private string businessOffice;

			public string OPFContactCopyBusinessOffice

			{

				get{ return businessOffice; }

				set{ businessOffice = value; }

			}


			private string businessState;

			public string OPFContactCopyBusinessState

			{

				get{ return businessState; }

				set{ businessState = value; }

			}


			private string businessStreetAddress;

			public string OPFContactCopyBusinessStreetAddress

			{

				get{ return businessStreetAddress; }

				set{ businessStreetAddress = value; }

			}


			private string businessTitle;

			public string OPFContactCopyBusinessTitle

			{

				get{ return businessTitle; }

				set{ businessTitle = value; }

			}


			private string businessZip;

			public string OPFContactCopyBusinessZip

			{

				get{ return businessZip; }

				set{ businessZip = value; }

			}


			/// <summary>
			/// The contact image is held as a string like the other scalar fields; this class does
			/// not load or check it.
			/// </summary>
			private string contactImage;

			public string OPFContactCopyContactImage

			{

				get{ return contactImage; }

				set{ contactImage = value; }

			}


			/// <summary>
			/// Display name is stored independently of first, middle and last name; no setter
			/// builds one from the others.
			/// </summary>
			private string displayName;

			public string OPFContactCopyDisplayName

			{

				get{ return displayName; }

				set{ displayName = value; }

			}


			private string firstName;

			public string OPFContactCopyFirstName

			{

				get{ return firstName; }

				set{ firstName = value; }

			}


			private string lastName;

			public string OPFContactCopyLastName

			{

				get{ return lastName; }

				set{ lastName = value; }

			}


			/// <summary>
			/// Modification date is a plain string, and no setter in the class updates it when
			/// another property changes.
			/// </summary>
			private string modDate;

			public string OPFContactCopyModDate

			{

				get{ return modDate; }

				set{ modDate = value; }

			}


			/// <summary>
			/// notes and notesPlain are independent: setting one does not fill or clear the other,
			/// so a caller that needs both must set both.
			/// </summary>
			private string notes;

			public string OPFContactCopyNotes

			{

				get{ return notes; }

				set{ notes = value; }

			}


			private string notesPlain;

			public string OPFContactCopyNotesPlain

			{

				get{ return notesPlain; }

				set{ notesPlain = value; }

			}


			/// <summary>
			/// Although its name contains Get, this property has a setter like the others and
			/// simply stores and returns the flag status string.
			/// </summary>
			private string flagStatus;

			public string OPFContactGetFlagStatus

			{

				get{ return flagStatus; }

				set{ flagStatus = value; }

			}


			/// <summary>
			/// Another string-typed flag; any text, including null, passes through unchecked.
			/// </summary>
			private string isJapaneseContact;

			public string OPFContactIsJapaneseContact

			{

				get{ return isJapaneseContact; }

				set{ isJapaneseContact = value; }

			}


			/// <summary>
			/// Contact type is free text, with no set of allowed values enforced here.
			/// </summary>
			private string type;

			public string OPFContactType

			{

				get{ return type; }

				set{ type = value; }

			}


			/// <summary>
			/// Home address fields mirror the business ones and are independent of them. Copying a
			/// business address to home means setting each home field separately.
			/// </summary>
			private string homeCity;

			public string OPFContactCopyHomeCity

			{

				get{ return homeCity; }

				set{ homeCity = value; }

			}


			private string homeCountry;

			public string OPFContactCopyHomeCountry

			{

				get{ return homeCountry; }

				set{ homeCountry = value; }

			}


			private string homeState;

			public string OPFContactCopyHomeState

			{

				get{ return homeState; }

				set{ homeState = value; }

			}


			private string homeStreetAddress;

			public string OPFContactCopyHomeStreetAddress

			{

				get{ return homeStreetAddress; }

				set{ homeStreetAddress = value; }

			}


			private string homeZip;

			public string OPFContactCopyHomeZip

			{

				get{ return homeZip; }

				set{ homeZip = value; }

			}


			/// <summary>
			/// Children and the furigana children's names are separate fields, with nothing keeping
			/// them aligned.
			/// </summary>
			private string children;

			public string OPFContactCopyChildren

			{

				get{ return children; }

				set{ children = value; }

			}


			private string custom1Data;

			/// <summary>
			/// The custom data fields are numbered 1 to 5 under OPFContactCopyCustomNData and 5 to
			/// 8 under OPFContactCustomDataN. Both groups use the number 5, but custom5Data and customData5
			/// are distinct fields, so a value set through one name is not visible through the
			/// other.
			/// </summary>
			public string OPFContactCopyCustom1Data

			{

				get{ return custom1Data; }

				set{ custom1Data = value; }

			}


			private string custom2Data;

			public string OPFContactCopyCustom2Data

			{

				get{ return custom2Data; }

				set{ custom2Data = value; }

			}


			private string custom3Data;

			public string OPFContactCopyCustom3Data

			{

				get{ return custom3Data; }

				set{ custom3Data = value; }

			}


			private string custom4Data;

			public string OPFContactCopyCustom4Data

			{

				get{ return custom4Data; }

				set{ custom4Data = value; }

			}


			private string custom5Data;

			public string OPFContactCopyCustom5Data

			{

				get{ return custom5Data; }

				set{ custom5Data = value; }

			}


			private string customDate1;

			public string OPFContactCopyCustomDate1

			{

				get{ return customDate1; }

				set{ customDate1 = value; }

			}


			private string customDate2;

			public string OPFContactCopyCustomDate2

			{

				get{ return customDate2; }

				set{ customDate2 = value; }

			}


			private string customDate3;

			public string OPFContactCopyCustomDate3

			{

				get{ return customDate3; }

				set{ customDate3 = value; }

			}


			/// <summary>
			/// Custom phones, numbered 1 to 4, are separate from the named phone fields such as
			/// home, business and cell.
			/// </summary>
			private string customPhone1;

			public string OPFContactCopyCustomPhone1

			{

				get{ return customPhone1; }

				set{ customPhone1 = value; }

			}


			private string customPhone2;

			public string OPFContactCopyCustomPhone2

			{

				get{ return customPhone2; }

				set{ customPhone2 = value; }

			}


			private string customPhone3;

			public string OPFContactCopyCustomPhone3

			{

				get{ return customPhone3; }

				set{ customPhone3 = value; }

			}


			private string customPhone4;

			public string OPFContactCopyCustomPhone4

			{

				get{ return customPhone4; }

				set{ customPhone4 = value; }

			}


			private string furiganaChildrensNames;

			public string OPFContactCopyFuriganaChildrensNames

			{

				get{ return furiganaChildrensNames; }

				set{ furiganaChildrensNames = value; }

			}


			private string homeFax;

			public string OPFContactCopyHomeFax

			{

				get{ return homeFax; }

				set{ homeFax = value; }

			}


			private string homePhone;

			public string OPFContactCopyHomePhone

			{

				get{ return homePhone; }

				set{ homePhone = value; }

			}


			private string homePhone2;

			public string OPFContactCopyHomePhone2

			{

				get{ return homePhone2; }

				set{ homePhone2 = value; }

			}


			private string homeWebPage;

			public string OPFContactCopyHomeWebPage

			{

				get{ return homeWebPage; }

				set{ homeWebPage = value; }

			}


			private string interests;

			public string OPFContactCopyInterests

			{

				get{ return interests; }

				set{ interests = value; }

			}


			private string middleName;

			public string OPFContactCopyMiddleName

			{

				get{ return middleName; }

				set{ middleName = value; }

			}


			private string nickName;

			public string OPFContactCopyNickName

			{

				get{ return nickName; }

				set{ nickName = value; }

			}


			/// <summary>
			/// The other address group is a third independent set alongside business and home.
			/// </summary>
			private string otherCity;

			public string OPFContactCopyOtherCity

			{

				get{ return otherCity; }

				set{ otherCity = value; }

			}


			private string otherCountry;

			public string OPFContactCopyOtherCountry

			{

				get{ return otherCountry; }

				set{ otherCountry = value; }

			}


			private string otherFax;

			public string OPFContactCopyOtherFax

			{

				get{ return otherFax; }

				set{ otherFax = value; }

			}


			private string otherPhone;

			public string OPFContactCopyOtherPhone

			{

				get{ return otherPhone; }

				set{ otherPhone = value; }

			}


			private string otherState;

			public string OPFContactCopyOtherState

			{

				get{ return otherState; }

				set{ otherState = value; }

			}


			private string otherStreetAddress;

			public string OPFContactCopyOtherStreetAddress

			{

				get{ return otherStreetAddress; }

				set{ otherStreetAddress = value; }

			}


			private string otherZip;

			public string OPFContactCopyOtherZip

			{

				get{ return otherZip; }

				set{ otherZip = value; }

			}


			private string pager;

			public string OPFContactCopyPager

			{

				get{ return pager; }

				set{ pager = value; }

			}


			private string radioPhone;

			public string OPFContactCopyRadioPhone

			{

				get{ return radioPhone; }

				set{ radioPhone = value; }

			}


			/// <summary>
			/// Name suffix is kept apart from first, middle and last name and from title; nothing
			/// combines them.
			/// </summary>
			private string setNameSuffix;

			public string OPFContactCopySetNameSuffix

			{

				get{ return setNameSuffix; }

				set{ setNameSuffix = value; }

			}


			private string spousesName;

			public string OPFContactCopySpousesName

			{

				get{ return spousesName; }

				set{ spousesName = value; }

			}


			private string title;

			public string OPFContactCopyTitle

			{

				get{ return title; }

				set{ title = value; }

			}


			/// <summary>
			/// This property and the three after it form the second custom group described on
			/// OPFContactCopyCustom1Data. Their names omit Copy.
			/// </summary>
			private string customData5;

			public string OPFContactCustomData5

			{

				get{ return customData5; }

				set{ customData5 = value; }

			}


			private string customData6;

			public string OPFContactCustomData6

			{

				get{ return customData6; }

				set{ customData6 = value; }

			}


			private string customData7;

			public string OPFContactCustomData7

			{

				get{ return customData7; }

				set{ customData7 = value; }

			}


			private string customData8;

			public string OPFContactCustomData8

			{

				get{ return customData8; }

				set{ customData8 = value; }

			}


			/// <summary>
			/// Main phone is its own field, separate from businessPhone and homePhone, so no setter
			/// copies a value between them.
			/// </summary>
			private string mainPhone;

			public string OPFContactMainPhone

			{

				get{ return mainPhone; }

				set{ mainPhone = value; }

			}

	}

}
