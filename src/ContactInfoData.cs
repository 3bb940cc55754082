using System.Collections.Generic;




namespace GmailBackup

{
	/// <summary>
	/// Carries one contact's fields between reading and writing; it has no behaviour of its own.
	/// Every member is a plain auto-style property over a private field, so nothing is validated,
	/// trimmed or defaulted on set.
	/// </summary>
	public class ContactInfoData

	{

			/// <summary>
			/// All six list fields start out null, not empty. A reader must check for null before
			/// iterating or calling Count, because a contact that never had a list assigned still
			/// leaves the field null.
			/// </summary>
			private List<OLMEmailAddress> m_PR1;

			/// <summary>
			/// The getter hands back the same list instance that was assigned, so adding to or
			/// removing from it changes what this object holds. Any caller still holding the
			/// assigned list sees those changes too.
			/// </summary>
			public List<OLMEmailAddress> OPFContactCopyDefaultEmailAddress

			{

				get{ return m_PR1; }

				set{ m_PR1 = value; }

			}


			/// <summary>
			/// Instant-message addresses reuse OLMEmailAddress as their element type, so the type
			/// of a list does not show whether it holds email or IM entries. The property name is
			/// the only thing that tells them apart.
			/// </summary>
			private List<OLMEmailAddress> m_PR2;

			public List<OLMEmailAddress> OPFContactCopyDefaultIMAddress

			{

				get{ return m_PR2; }

				set{ m_PR2 = value; }

			}


			private List<OLMEmailAddress> m_PR3;

			public List<OLMEmailAddress> OPFContactCopyEmailAddressList

			{

				get{ return m_PR3; }

				set{ m_PR3 = value; }

			}


			/// <summary>
			/// The lists behind OPFContactCopyEmailAddressList, OPFContactCopyEmailAddressList1 and
			/// OPFContactCopyEmailAddressList2 are separate fields. Assigning one leaves the other
			/// two untouched, and nothing here merges or de-duplicates entries across them.
			/// </summary>
			private List<OLMEmailAddress> m_PR4;

			public List<OLMEmailAddress> OPFContactCopyEmailAddressList1

			{

				get{ return m_PR4; }

				set{ m_PR4 = value; }

			}


			private List<OLMEmailAddress> m_PR5;

			public List<OLMEmailAddress> OPFContactCopyEmailAddressList2

			{

				get{ return m_PR5; }

				set{ m_PR5 = value; }

			}


			private List<OLMEmailAddress> m_RR1;

			public List<OLMEmailAddress> OPFContactCopyIMAddressList

			{

				get{ return m_RR1; }

				set{ m_RR1 = value; }

			}


			/// <summary>
			/// Dates are stored as strings with no parsing. Any text, an empty string or null is
			/// accepted as is, and the format is whatever the setter received.
			/// </summary>
			private string m_PR6;

			public string OPFContactCopyDueDateTime

			{

				get{ return m_PR6; }

				set{ m_PR6 = value; }

			}


			private string m_PR7;

			public string OPFContactCopyStartDateTime

			{

				get{ return m_PR7; }

				set{ m_PR7 = value; }

			}


			private string m_PR8;

			public string OPFContactCopyAnniversary

			{

				get{ return m_PR8; }

				set{ m_PR8 = value; }

			}


			private string m_PR9;

			public string OPFContactCopyAssistantPhone

			{

				get{ return m_PR9; }

				set{ m_PR9 = value; }

			}


			private string m_PR10;

			public string OPFContactCopyAstrologySign

			{

				get{ return m_PR10; }

				set{ m_PR10 = value; }

			}


			private string m_PR11;

			public string OPFContactCopyBloodType

			{

				get{ return m_PR11; }

				set{ m_PR11 = value; }

			}


			private string m_PR12;

			public string OPFContactCopyBusinessFax

			{

				get{ return m_PR12; }

				set{ m_PR12 = value; }

			}


			private string m_PR13;

			public string OPFContactCopyBusinessHomePage

			{

				get{ return m_PR13; }

				set{ m_PR13 = value; }

			}


			private string m_PR14;

			public string OPFContactCopyBusinessPhone2

			{

				get{ return m_PR14; }

				set{ m_PR14 = value; }

			}


			private string m_PR15;

			/// <summary>
			/// Permission and state values such as OPFContactCanDelete and OPFContactCanEdit are
			/// strings rather than bool. Readers must compare the text themselves, and null is a
			/// value distinct from any true or false wording.
			/// </summary>
			public string OPFContactCanDelete

			{

				get{ return m_PR15; }

				set{ m_PR15 = value; }

			}


			private string m_PR16;

			public string OPFContactCanEdit

			{

				get{ return m_PR16; }

				set{ m_PR16 = value; }

			}


			private string m_PR17;

			/// <summary>
			/// The age is stored as text and is not derived from OPFContactCopyBirthday. The two
			/// fields can disagree, and changing one never updates the other.
			/// </summary>
			public string OPFContactCopyAge

			{

				get{ return m_PR17; }

				set{ m_PR17 = value; }

			}


			private string m_PR18;

			public string OPFContactCopyBirthday

			{

				get{ return m_PR18; }

				set{ m_PR18 = value; }

			}


			private string m_PR19;

			public string OPFContactCopyBusinessCity

			{

				get{ return m_PR19; }

				set{ m_PR19 = value; }

			}


			private string m_PR20;

			public string OPFContactCopyBusinessCompany

			{

				get{ return m_PR20; }

				set{ m_PR20 = value; }

			}


			private string m_PR21;

			public string OPFContactCopyBusinessPhone

			{

				get{ return m_PR21; }

				set{ m_PR21 = value; }

			}


			private string m_PR22;

			public string OPFContactCopyCellPhone

			{

				get{ return m_PR22; }

				set{ m_PR22 = value; }

			}


			private string m_PR23;

			public string OPFContactCopyBusinessCountry

			{

				get{ return m_PR23; }

				set{ m_PR23 = value; }

			}


			private string m_PR24;

			public string OPFContactCopyBusinessDepartment

			{

				get{ return m_PR24; }

				set{ m_PR24 = value; }

			}


			private string m_PR25;

			public string OPFContactCopyBusinessOffice

			{

				get{ return m_PR25; }

				set{ m_PR25 = value; }

			}


			private string m_PR26;

			public string OPFContactCopyBusinessState

			{

				get{ return m_PR26; }

				set{ m_PR26 = value; }

			}


			private string m_PR27;

			public string OPFContactCopyBusinessStreetAddress

			{

				get{ return m_PR27; }

				set{ m_PR27 = value; }

			}


			private string m_PR28;

			public string OPFContactCopyBusinessTitle

			{

				get{ return m_PR28; }

				set{ m_PR28 = value; }

			}


			private string m_PR29;

			public string OPFContactCopyBusinessZip

			{

				get{ return m_PR29; }

				set{ m_PR29 = value; }

			}


			private string m_PR30;

			/// <summary>
			/// The contact image is held as a string, the same as every other scalar field here.
			/// This class places no limit on its length.
			/// </summary>
			public string OPFContactCopyContactImage

			{

				get{ return m_PR30; }

				set{ m_PR30 = value; }

			}


			private string m_PR31;

			public string OPFContactCopyDisplayName

			{

				get{ return m_PR31; }

				set{ m_PR31 = value; }

			}


			private string m_PR32;

			public string OPFContactCopyFirstName

			{

				get{ return m_PR32; }

				set{ m_PR32 = value; }

			}


			private string m_PR33;

			public string OPFContactCopyLastName

			{

				get{ return m_PR33; }

				set{ m_PR33 = value; }

			}


			private string m_PR34;

			public string OPFContactCopyModDate

			{

				get{ return m_PR34; }

				set{ m_PR34 = value; }

			}


			private string m_PR35;

			/// <summary>
			/// OPFContactCopyNotes and OPFContactCopyNotesPlain are independent fields. Setting one
			/// does not fill in or clear the other, so a writer that wants both must assign both.
			/// </summary>
			public string OPFContactCopyNotes

			{

				get{ return m_PR35; }

				set{ m_PR35 = value; }

			}


			private string m_PR36;

			public string OPFContactCopyNotesPlain

			{

				get{ return m_PR36; }

				set{ m_PR36 = value; }

			}


			private string m_PR37;

			public string OPFContactGetFlagStatus

			{

				get{ return m_PR37; }

				set{ m_PR37 = value; }

			}


			private string m_PR38;

			public string OPFContactIsJapaneseContact

			{

				get{ return m_PR38; }

				set{ m_PR38 = value; }

			}


			private string m_PR39;

			public string OPFContactType

			{

				get{ return m_PR39; }

				set{ m_PR39 = value; }

			}


			private string m_PR40;

			public string OPFContactCopyHomeCity

			{

				get{ return m_PR40; }

				set{ m_PR40 = value; }

			}


			private string m_PR41;

			public string OPFContactCopyHomeCountry

			{

				get{ return m_PR41; }

				set{ m_PR41 = value; }

			}


			private string m_PR42;

			public string OPFContactCopyHomeState

			{

				get{ return m_PR42; }

				set{ m_PR42 = value; }

			}


			private string m_PR43;

			public string OPFContactCopyHomeStreetAddress

			{

				get{ return m_PR43; }

				set{ m_PR43 = value; }

			}


			private string m_PR44;

			public string OPFContactCopyHomeZip

			{

				get{ return m_PR44; }

				set{ m_PR44 = value; }

			}


			private string m_PR45;

			public string OPFContactCopyChildren

			{

				get{ return m_PR45; }

				set{ m_PR45 = value; }

			}


			private string m_PR46;

			/// <summary>
			/// The custom data fields are numbered 1 to 5 under OPFContactCopyCustomNData and 5 to
			/// 8 under OPFContactCustomDataN. Both groups use the number 5, but m_PR50 and m_PR78
			/// are distinct fields, so a value set through one name is not visible through the
			/// other.
			/// </summary>
			public string OPFContactCopyCustom1Data

			{

				get{ return m_PR46; }

				set{ m_PR46 = value; }

			}


			private string m_PR47;

			public string OPFContactCopyCustom2Data

			{

				get{ return m_PR47; }

				set{ m_PR47 = value; }

			}


			private string m_PR48;

			public string OPFContactCopyCustom3Data

			{

				get{ return m_PR48; }

				set{ m_PR48 = value; }

			}


			private string m_PR49;

			public string OPFContactCopyCustom4Data

			{

				get{ return m_PR49; }

				set{ m_PR49 = value; }

			}


			private string m_PR50;

			public string OPFContactCopyCustom5Data

			{

				get{ return m_PR50; }

				set{ m_PR50 = value; }

			}


			private string m_PR51;

			public string OPFContactCopyCustomDate1

			{

				get{ return m_PR51; }

				set{ m_PR51 = value; }

			}


			private string m_PR52;

			public string OPFContactCopyCustomDate2

			{

				get{ return m_PR52; }

				set{ m_PR52 = value; }

			}


			private string m_PR53;

			public string OPFContactCopyCustomDate3

			{

				get{ return m_PR53; }

				set{ m_PR53 = value; }

			}


			private string m_PR54;

			public string OPFContactCopyCustomPhone1

			{

				get{ return m_PR54; }

				set{ m_PR54 = value; }

			}


			private string m_PR55;

			public string OPFContactCopyCustomPhone2

			{

				get{ return m_PR55; }

				set{ m_PR55 = value; }

			}


			private string m_PR56;

			public string OPFContactCopyCustomPhone3

			{

				get{ return m_PR56; }

				set{ m_PR56 = value; }

			}


			private string m_PR57;

			public string OPFContactCopyCustomPhone4

			{

				get{ return m_PR57; }

				set{ m_PR57 = value; }

			}


			private string m_PR58;

			public string OPFContactCopyFuriganaChildrensNames

			{

				get{ return m_PR58; }

				set{ m_PR58 = value; }

			}


			private string m_PR59;

			public string OPFContactCopyHomeFax

			{

				get{ return m_PR59; }

				set{ m_PR59 = value; }

			}


			private string m_PR60;

			public string OPFContactCopyHomePhone

			{

				get{ return m_PR60; }

				set{ m_PR60 = value; }

			}


			private string m_PR61;

			public string OPFContactCopyHomePhone2

			{

				get{ return m_PR61; }

				set{ m_PR61 = value; }

			}


			private string m_PR62;

			public string OPFContactCopyHomeWebPage

			{

				get{ return m_PR62; }

				set{ m_PR62 = value; }

			}


			private string m_PR63;

			public string OPFContactCopyInterests

			{

				get{ return m_PR63; }

				set{ m_PR63 = value; }

			}


			private string m_PR64;

			public string OPFContactCopyMiddleName

			{

				get{ return m_PR64; }

				set{ m_PR64 = value; }

			}


			private string m_PR65;

			public string OPFContactCopyNickName

			{

				get{ return m_PR65; }

				set{ m_PR65 = value; }

			}


			private string m_PR66;

			public string OPFContactCopyOtherCity

			{

				get{ return m_PR66; }

				set{ m_PR66 = value; }

			}


			private string m_PR67;

			public string OPFContactCopyOtherCountry

			{

				get{ return m_PR67; }

				set{ m_PR67 = value; }

			}


			private string m_PR68;

			public string OPFContactCopyOtherFax

			{

				get{ return m_PR68; }

				set{ m_PR68 = value; }

			}


			private string m_PR69;

			public string OPFContactCopyOtherPhone

			{

				get{ return m_PR69; }

				set{ m_PR69 = value; }

			}


			private string m_PR70;

			public string OPFContactCopyOtherState

			{

				get{ return m_PR70; }

				set{ m_PR70 = value; }

			}


			private string m_PR71;

			public string OPFContactCopyOtherStreetAddress

			{

				get{ return m_PR71; }

				set{ m_PR71 = value; }

			}


			private string m_PR72;

			public string OPFContactCopyOtherZip

			{

				get{ return m_PR72; }

				set{ m_PR72 = value; }

			}


			private string m_PR73;

			public string OPFContactCopyPager

			{

				get{ return m_PR73; }

				set{ m_PR73 = value; }

			}


			private string m_PR74;

			public string OPFContactCopyRadioPhone

			{

				get{ return m_PR74; }

				set{ m_PR74 = value; }

			}


			private string m_PR75;

			public string OPFContactCopySetNameSuffix

			{

				get{ return m_PR75; }

				set{ m_PR75 = value; }

			}


			private string m_PR76;

			public string OPFContactCopySpousesName

			{

				get{ return m_PR76; }

				set{ m_PR76 = value; }

			}


			private string m_PR77;

			public string OPFContactCopyTitle

			{

				get{ return m_PR77; }

				set{ m_PR77 = value; }

			}


			private string m_PR78;

			public string OPFContactCustomData5

			{

				get{ return m_PR78; }

				set{ m_PR78 = value; }

			}


			private string m_PR79;

			public string OPFContactCustomData6

			{

				get{ return m_PR79; }

				set{ m_PR79 = value; }

			}


			private string m_PR80;

			public string OPFContactCustomData7

			{

				get{ return m_PR80; }

				set{ m_PR80 = value; }

			}


			private string m_PR81;

			public string OPFContactCustomData8

			{

				get{ return m_PR81; }

				set{ m_PR81 = value; }

			}


			private string m_PR82;

			/// <summary>
			/// The main phone is kept apart from the business, home, cell and other phone fields.
			/// Nothing here copies a value into it or picks one for it when it is empty.
			/// </summary>
			public string OPFContactMainPhone

			{

				get{ return m_PR82; }

				set{ m_PR82 = value; }

			}

	}

}
