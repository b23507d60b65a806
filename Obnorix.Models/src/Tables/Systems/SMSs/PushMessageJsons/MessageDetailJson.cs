/*
 * Shape of a message detail: id, type, timestamp, company id, text, title, group name, operator, a
 * string of students and a list of targets. Every member passes straight through to its field with
 * no conversion or checks.
 */
using System;
using System.Collections.Generic;

namespace Obnorix.Models.Tables.Systems.SMSs.PushMessageJsons
{
    public class MessageDetailJson
    {
        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _type;
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Stored as a raw long and never converted to DateTime here, so its unit and epoch depend
        /// on whatever writes it.
        /// </summary>
        private long _date;
        public long Date
        {
            get { return _date; }
            set { _date = value; }
        }

        private int _companyId;
        public int CompanyId
        {
            get { return _companyId; }
            set { _companyId = value; }
        }

        private string _text;
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        private string _groupName;
        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        private string _operator;
        public string Operator
        {
            get { return _operator; }
            set { _operator = value; }
        }

        /// <summary>
        /// A single string rather than a list, unlike Targets; any splitting is left to whatever
        /// reads it.
        /// </summary>
        private string _uninstallStudents;
        public string UninstallStudents
        {
            get { return _uninstallStudents; }
            set { _uninstallStudents = value; }
        }

        /// <summary>
        /// Null until assigned; a null list and an empty list are different values to whatever
        /// reads it.
        /// </summary>
        private IList<MessageTargetJson> _targets;
        public IList<MessageTargetJson> Targets
        {
            get { return _targets; }
            set { _targets = value; }
        }
    }
}
