/*
 * Holds one calendar appointment's values as a flat set of get/set properties. Each property is
 * backed by a private field, with no validation, conversion or side effects. Nearly every value is
 * kept as a string, including times, time zones, reminders and yes/no style flags, so parsing and
 * format rules belong to whatever code fills or reads the object. The only value that is not a
 * string is the attendee list. No constructor is declared, so every field starts as null until a
 * setter runs, and setters may be called in any order.
 */
using System.Collections.Generic;

namespace GmailBackup
{
   /// <summary>
   /// Property names do not always track field names or suggest their accessors. For instance,
   /// OPFCalendarEventSetIsOwner both reads and writes isOwner, and OPFCalendarEventIsRecurring
   /// fronts isRecurring, so trace a value by its backing field.
   /// </summary>
   public class AppointmentInfoData
   {
       //Appointment
       private string invitationsHaveBeenSent;
       private string allowNewTimeProposal;
       private string dismissTime;
       private string endTime;
       private string endTimeZone;
       private string freeBusyStatus;
       private string modDate;
       /// <summary>
       /// The reminder delta, reminder time, original reminder time and dismiss time are stored
       /// independently; nothing here derives one from another or keeps them consistent when one
       /// changes.
       /// </summary>
       private string reminderDelta;
       /// <summary>
       /// Start and end times are separate strings with no ordering check, so an end before the
       /// start, or either one left null, is accepted as given.
       /// </summary>
       private string startTime;
       private string reminderTime;
       private string summary;
       private string travelTime;
       /// <summary>
       /// The UUID is an ordinary settable string; nothing here makes it unique or fixes it once
       /// set.
       /// </summary>
       private string uuid;
       private string acceptStatus;
       /// <summary>
       /// The two SetToDefault values and the time zone strings are stored separately, so setting a
       /// time zone does not change its matching SetToDefault value.
       /// </summary>
       private string endTimeZoneSetToDefault;
       private string hasReminder;
       /// <summary>
       /// Attendees are the only list-typed value; the list is null until assigned, so readers must
       /// handle null as well as an empty list.
       /// </summary>
       private List<OLMEmailAddress> attendeeList;
       private string organizer;
       /// <summary>
       /// Time zone text for the start is held as one string alongside startTimeZone; neither is
       /// derived from the other.
       /// </summary>
       private string startTimeZoneICSData;
       /// <summary>
       /// Flag-like values such as all-day, private, recurring, owner and has-reminder are strings
       /// rather than bool, so what counts as true is decided by the code that writes and reads
       /// them.
       /// </summary>
       private string isAllDayEvent;
       private string isPrivate;
       private string startTimeZoneSetToDefault;
       private string isRecurring;
       private string isOwner;
       private string location;
       private string startTimeZone;
       private string originalReminderTime;
       /// <summary>
       /// Recurrence is a single string with no structure imposed here; isRecurring is stored apart
       /// from it and is never checked against it.
       /// </summary>
       private string recurrence;
       /// <summary>
       /// The rich and plain descriptions are kept independently; updating one leaves the other
       /// unchanged.
       /// </summary>
       private string description;
       private string descriptionPlain;
       public string InvitationsHaveBeenSent
       {
           get
           {
               return invitationsHaveBeenSent;
           }
           set
           {
               invitationsHaveBeenSent = value;
           }
       }
       public string OPFCalendarEventAllowNewTimeProposal
       {
           get
           {
               return allowNewTimeProposal;
           }
           set
           {
               allowNewTimeProposal = value;
           }
       }
       public string OPFCalendarEventCopyDismissTime
       {
           get
           {
               return dismissTime;
           }
           set
           {
               dismissTime = value;
           }
       }
       public string OPFCalendarEventCopyEndTime
       {
           get
           {
               return endTime;
           }
           set
           {
               endTime = value;
           }
       }
       public string OPFCalendarEventCopyEndTimeZone
       {
           get
           {
               return endTimeZone;
           }
           set
           {
               endTimeZone = value;
           }
       }
       public string OPFCalendarEventCopyFreeBusyStatus
       {
           get
           {
               return freeBusyStatus;
           }
           set
           {
               freeBusyStatus = value;
           }
       }
       public string OPFCalendarEventCopyModDate
       {
           get
           {
               return modDate;
           }
           set
           {
               modDate = value;
           }
       }
       public string OPFCalendarEventCopyReminderDelta
       {
           get
           {
               return reminderDelta;
           }
           set
           {
               reminderDelta = value;
           }
       }
       public string OPFCalendarEventCopyStartTime
       {
           get
           {
               return startTime;
           }
           set
           {
               startTime = value;
           }
       }
       public string OPFCalendarEventCopyReminderTime
       {
           get
           {
               return reminderTime;
           }
           set
           {
               reminderTime = value;
           }
       }
       public string OPFCalendarEventCopySummary
       {
           get
           {
               return summary;
           }
           set
           {
               summary = value;
           }
       }
       public string OPFCalendarEventCopyTravelTime
       {
           get
           {
               return travelTime;
           }
           set
           {
               travelTime = value;
           }
       }
       public string OPFCalendarEventCopyUUID
       {
           get
           {
               return uuid;
           }
           set
           {
               uuid = value;
           }
       }
       public string OPFCalendarEventGetAcceptStatus
       {
           get
           {
               return acceptStatus;
           }
           set
           {
               acceptStatus = value;
           }
       }
       public string OPFCalendarEventGetEndTimeZoneSetToDefault
       {
           get
           {
               return endTimeZoneSetToDefault;
           }
           set
           {
               endTimeZoneSetToDefault = value;
           }
       }
       public string OPFCalendarEventGetHasReminder
       {
           get
           {
               return hasReminder;
           }
           set
           {
               hasReminder = value;
           }
       }
       /// <summary>
       /// The getter hands out the stored list itself, and the setter keeps the caller's list
       /// object, so adding or removing attendees through either reference also changes this
       /// appointment.
       /// </summary>
       public List<OLMEmailAddress> OPFCalendarEventCopyAttendeeList
       {
           get
           {
               return attendeeList;
           }
           set
           {
               attendeeList = value;
           }
       }
       public string OPFCalendarEventCopyOrganizer
       {
           get
           {
               return organizer;
           }
           set
           {
               organizer = value;
           }
       }
       public string OPFCalendarEventGetStartTimeZoneICSData
       {
           get
           {
               return startTimeZoneICSData;
           }
           set
           {
               startTimeZoneICSData = value;
           }
       }
       public string OPFCalendarEventGetIsAllDayEvent
       {
           get
           {
               return isAllDayEvent;
           }
           set
           {
               isAllDayEvent = value;
           }
       }
       public string OPFCalendarEventGetIsPrivate
       {
           get
           {
               return isPrivate;
           }
           set
           {
               isPrivate = value;
           }
       }
       public string OPFCalendarEventGetStartTimeZoneSetToDefault
       {
           get
           {
               return startTimeZoneSetToDefault;
           }
           set
           {
               startTimeZoneSetToDefault = value;
           }
       }
       public string OPFCalendarEventIsRecurring
       {
           get
           {
               return isRecurring;
           }
           set
           {
               isRecurring = value;
           }
       }
       public string OPFCalendarEventSetIsOwner
       {
           get
           {
               return isOwner;
           }
           set
           {
               isOwner = value;
           }
       }
       public string OPFCalendarEventCopyLocation
       {
           get
           {
               return location;
           }
           set
           {
               location = value;
           }
       }
       public string OPFCalendarEventCopyStartTimeZone
       {
           get
           {
               return startTimeZone;
           }
           set
           {
               startTimeZone = value;
           }
       }
       public string OPFCalendarEventCopyOriginalReminderTime
       {
           get
           {
               return originalReminderTime;
           }
           set
           {
               originalReminderTime = value;
           }
       }
       public string OPFCalendarEventCopyRecurrence
       {
           get
           {
               return recurrence;
           }
           set
           {
               recurrence = value;
           }
       }
       public string OPFCalendarEventCopyDescription
       {
           get
           {
               return description;
           }
           set
           {
               description = value;
           }
       }
       public string OPFCalendarEventCopyDescriptionPlain
       {
           get
           {
               return descriptionPlain;
           }
           set
           {
               descriptionPlain = value;
           }
       }
   }
}
