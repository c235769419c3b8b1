using System;
using System.IO;
using FSharp.Data.Runtime;
using FSharp.Data.Runtime.BaseTypes;
using Torvavel.WeldOS.Alerts;
using Torvavel.WeldOS.Docu.Binary;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Torvavel.WeldOS.Docu.Logbook
{
    public static partial class Functions
    {
        /// <summary>
        /// Returns Some only when the details are an ErrorEvent: the tuple holds the error's two
        /// detail values, the whole event and AlertType.Error. Any other details give None.
        /// </summary>
        public static FSharpOption<Tuple<int, Edge, LogbookEvent, AlertType>> pickErrorEntriesFromList(LogbookEvent e)
        {
            if (e.Details is LogbookEntryDetails.ErrorEvent errorEvent)
                return FSharpOption<Tuple<int, Edge, LogbookEvent, AlertType>>.Some(Tuple.Create(errorEvent.Item1, errorEvent.Item2, e, AlertType.Error));
            return FSharpOption<Tuple<int, Edge, LogbookEvent, AlertType>>.None;
        }

        public static FSharpOption<Tuple<int, Edge, LogbookEvent, AlertType>> pickNotificationEntriesFromList(LogbookEvent e)
        {
            if (e.Details is LogbookEntryDetails.NotificationEvent notificationEvent)
                return FSharpOption<Tuple<int, Edge, LogbookEvent, AlertType>>.Some(Tuple.Create(notificationEvent.Item1, notificationEvent.Item2, e, AlertType.Notification));
            return FSharpOption<Tuple<int, Edge, LogbookEvent, AlertType>>.None;
        }

        public static FSharpOption<Tuple<int, Edge, LogbookEvent, AlertType>> pickWarningEntriesFromList(LogbookEvent e)
        {
            if (e.Details is LogbookEntryDetails.WarningEvent warningEvent)
                return FSharpOption<Tuple<int, Edge, LogbookEvent, AlertType>>.Some(Tuple.Create(warningEvent.Item1, warningEvent.Item2, e, AlertType.Warning));
            return FSharpOption<Tuple<int, Edge, LogbookEvent, AlertType>>.None;
        }

        /// <summary>
        /// Joins the three single-case pickers into one and gives the same tuples they do. The
        /// details can match only one case, so the order of the checks does not change the result.
        /// User events and RL alignment events give None.
        /// </summary>
        public static FSharpOption<Tuple<int, Edge, LogbookEvent, AlertType>> pickAlertEntriesFromList(LogbookEvent e)
        {
            var details = e.Details;
            if (details is LogbookEntryDetails.ErrorEvent errorEvent)
                return FSharpOption<Tuple<int, Edge, LogbookEvent, AlertType>>.Some(Tuple.Create(errorEvent.Item1, errorEvent.Item2, e, AlertType.Error));
            if (details is LogbookEntryDetails.NotificationEvent notificationEvent)
                return FSharpOption<Tuple<int, Edge, LogbookEvent, AlertType>>.Some(Tuple.Create(notificationEvent.Item1, notificationEvent.Item2, e, AlertType.Notification));
            if (details is LogbookEntryDetails.WarningEvent warningEvent)
                return FSharpOption<Tuple<int, Edge, LogbookEvent, AlertType>>.Some(Tuple.Create(warningEvent.Item1, warningEvent.Item2, e, AlertType.Warning));
            return FSharpOption<Tuple<int, Edge, LogbookEvent, AlertType>>.None;
        }

        /// <summary>
        /// OptionModule.GetValue throws when the items hold no timestamp. ListModule.Head throws
        /// when findErrors returns an empty list. Only the first error found is used, and its
        /// second value is converted by toErrorEdge.
        /// </summary>
        public static LogbookEvent toDomainErrorEvent(string serialNumber, FSharpList<LogDataItem> items)
        {
            var ts = OptionModule.GetValue(LogDataHelper.findTimestamp.Invoke(items));
            var error = ListModule.Head(LogDataHelper.findErrors.Invoke(items));
            // The event time is ts.UtcDateTime here, and also in the notification and warning
            // converters.
            return new LogbookEvent(ts.UtcDateTime, serialNumber, LogbookEntryDetails.NewErrorEvent(error.Item1, toErrorEdge(error.Item2)));
        }

        public static LogbookEvent toDomainNotificationEvent(string serialNumber, FSharpList<LogDataItem> items)
        {
            var ts = OptionModule.GetValue(LogDataHelper.findTimestamp.Invoke(items));
            var notification = ListModule.Head(LogDataHelper.findNotifications.Invoke(items));
            return new LogbookEvent(ts.UtcDateTime, serialNumber, LogbookEntryDetails.NewNotificationEvent(notification.Item1, toNotificationEdge(notification.Item2)));
        }

        public static LogbookEvent toDomainWarningEvent(string serialNumber, FSharpList<LogDataItem> items)
        {
            var ts = OptionModule.GetValue(LogDataHelper.findTimestamp.Invoke(items));
            var warning = ListModule.Head(LogDataHelper.findWarnings.Invoke(items));
            return new LogbookEvent(ts.UtcDateTime, serialNumber, LogbookEntryDetails.NewWarningEvent(warning.Item1, toWarningEdge(warning.Item2)));
        }

        /// <summary>
        /// Parses a user-event XML string into UserEventDetails. The type and action children are
        /// checked first, so an invalid value throws before the user and role fields are read. A
        /// missing required child, or a value that cannot be converted, makes GetNonOptionalValue
        /// throw.
        /// </summary>
        public static UserEventDetails toUserEventDetails(string eventxml)
        {
            var userEvent = XmlElement.Create(new StringReader(eventxml));

            var typeValue = XmlRuntime.TryGetValue(XmlRuntime.GetChild(userEvent, "type"));
            var type = TextRuntime.GetNonOptionalValue("Value", TextRuntime.ConvertString(typeValue), typeValue);
            UserInterface userInterface;
            // string.Equals compares ordinally and is case-sensitive, so only exactly "ui" or
            // "web" is accepted: "UI" throws.
            if (string.Equals(type, "ui"))
                userInterface = UserInterface.Ui;
            else if (string.Equals(type, "web"))
                userInterface = UserInterface.Web;
            else
                throw new Exception("'type' in user-event-xml doesn't contain valid parameter");

            // The same exact-match rule applies here: only "logon" or "logoff" is accepted.
            var actionValue = XmlRuntime.TryGetValue(XmlRuntime.GetChild(userEvent, "action"));
            var action = TextRuntime.GetNonOptionalValue("Value", TextRuntime.ConvertString(actionValue), actionValue);
            EventAction eventAction;
            if (string.Equals(action, "logon"))
                eventAction = EventAction.Logon;
            else if (string.Equals(action, "logoff"))
                eventAction = EventAction.Logoff;
            else
                throw new Exception("'action' in user-event-xml doesn't contain valid parameter");

            // sessionId is the only optional child. When the element is absent, ConvertOptional
            // yields None and DefaultArg puts an empty string in its place.
            var sessionId = Operators.DefaultArg(
                XmlRuntime.ConvertOptional<string>(userEvent, "sessionId", element =>
                {
                    var value = XmlRuntime.TryGetValue(element);
                    return TextRuntime.GetNonOptionalValue("Value", TextRuntime.ConvertString(value), value);
                }),
                "");

            // userId and roleId must parse as Guids, while userName and roleName only need to be
            // present.
            var userIdValue = XmlRuntime.TryGetValue(XmlRuntime.GetChild(userEvent, "userId"));
            var userId = TextRuntime.GetNonOptionalValue("Value", TextRuntime.ConvertGuid(userIdValue), userIdValue);
            var userNameValue = XmlRuntime.TryGetValue(XmlRuntime.GetChild(userEvent, "userName"));
            var userName = TextRuntime.GetNonOptionalValue("Value", TextRuntime.ConvertString(userNameValue), userNameValue);
            var roleIdValue = XmlRuntime.TryGetValue(XmlRuntime.GetChild(userEvent, "roleId"));
            var roleId = TextRuntime.GetNonOptionalValue("Value", TextRuntime.ConvertGuid(roleIdValue), roleIdValue);
            var roleNameValue = XmlRuntime.TryGetValue(XmlRuntime.GetChild(userEvent, "roleName"));
            var roleName = TextRuntime.GetNonOptionalValue("Value", TextRuntime.ConvertString(roleNameValue), roleNameValue);

            return new UserEventDetails(userInterface, eventAction, userId, userName, roleId, roleName, sessionId);
        }

        /// <summary>
        /// Parses an RL adjustment XML string. The integer status child decides which case is
        /// built, and a non-integer status throws in GetNonOptionalValue.
        /// </summary>
        public static RLAlignmentEventDetails toRLAdjustmentEventDetails(string eventxml)
        {
            var rlAdjustmentEvent = XmlElement.Create(new StringReader(eventxml));
            var statusValue = XmlRuntime.TryGetValue(XmlRuntime.GetChild(rlAdjustmentEvent, "status"));
            switch (TextRuntime.GetNonOptionalValue("Value", TextRuntime.ConvertInteger("", statusValue), statusValue))
            {
                case 0:
                    return RLAlignmentEventDetails.NewOk(
                        Convert.ToDouble(OptionModule.GetValue(optionalDecimal(rlAdjustmentEvent, "new_r"))),
                        Convert.ToDouble(OptionModule.GetValue(optionalDecimal(rlAdjustmentEvent, "old_r"))),
                        Convert.ToDouble(OptionModule.GetValue(optionalDecimal(rlAdjustmentEvent, "new_l"))),
                        Convert.ToDouble(OptionModule.GetValue(optionalDecimal(rlAdjustmentEvent, "old_l"))));
                // Status 1 and status 2 carry no values, so no further elements are read.
                case 1:
                    return RLAlignmentEventDetails.Error;
                case 2:
                    return RLAlignmentEventDetails.Broken;
                // Any other status, for example 3 or -1, throws.
                default:
                    throw new Exception("'status' in r-l-adjustment-event-xml doesn't contain valid parameter");
            }
        }

        /// <summary>
        /// Returns None when the named child is absent, and Some of its decimal value otherwise. A
        /// child that is present but not a decimal throws instead of giving None.
        /// </summary>
        private static FSharpOption<decimal> optionalDecimal(XmlElement parent, string name)
        {
            return XmlRuntime.ConvertOptional<decimal>(parent, name, element =>
            {
                var value = XmlRuntime.TryGetValue(element);
                return TextRuntime.GetNonOptionalValue("Value", TextRuntime.ConvertDecimal("", value), value);
            });
        }

        public static LogbookEvent toDomainUserEvent(string serialNumber, FSharpList<LogDataItem> items)
        {
            var ts = OptionModule.GetValue(LogDataHelper.findTimestamp.Invoke(items));
            // The XML text is taken from the item list. GetValue throws when there is no XML item,
            // so no parsing is attempted in that case.
            var userEventDetails = toUserEventDetails(OptionModule.GetValue(LogDataHelper.findXmlItem.Invoke(items)));
            // Unlike the error, notification and warning converters, this one takes the time from
            // ts.DateTime, not ts.UtcDateTime.
            return new LogbookEvent(ts.DateTime, serialNumber, LogbookEntryDetails.NewUserEvent(userEventDetails));
        }

        public static LogbookEvent toDomainRLAdjustmentEvent(string serialNumber, FSharpList<LogDataItem> items)
        {
            var ts = OptionModule.GetValue(LogDataHelper.findTimestamp.Invoke(items));
            var rlAlignmentEventDetails = toRLAdjustmentEventDetails(OptionModule.GetValue(LogDataHelper.findXmlItem.Invoke(items)));
            return new LogbookEvent(ts.DateTime, serialNumber, LogbookEntryDetails.NewRlAlignmentEvent(rlAlignmentEventDetails));
        }

        /// <summary>
        /// Hands each of the five binary event cases to its matching converter, passing that case's
        /// item list. Any exception a converter throws reaches the caller unchanged.
        /// </summary>
        public static LogbookEvent toDomainLogbookEvent(string seriaNumber, Binary.LogbookEvent @event)
        {
            switch (@event)
            {
                case Binary.LogbookEvent.ErrorEvent logbook:
                    return toDomainErrorEvent(seriaNumber, logbook.Item.Items);
                case Binary.LogbookEvent.NotificationEvent logbook:
                    return toDomainNotificationEvent(seriaNumber, logbook.Item.Items);
                case Binary.LogbookEvent.WarningEvent logbook:
                    return toDomainWarningEvent(seriaNumber, logbook.Item.Items);
                case Binary.LogbookEvent.UserEvent logbook:
                    return toDomainUserEvent(seriaNumber, logbook.Item.Items);
                case Binary.LogbookEvent.RlAlignmentEvent logbook:
                    return toDomainRLAdjustmentEvent(seriaNumber, logbook.Item.Items);
                default:
                    // A binary event that matches none of the five cases is rejected with an
                    // ArgumentException that names the event parameter.
                    throw new ArgumentException("Unknown logbook event", nameof(@event));
            }
        }
    }
}
