/*
 * Extends the DevExpress scheduler's appointment form controller with extra custom fields.
 * Unprefixed properties work on EditedAppointmentCopy and fall back to defaults when a field is
 * missing, while Source-prefixed ones touch SourceAppointment directly. IsAppointmentChanged adds
 * the Id and ProcessAt fields to the base change test. ApplyCustomFieldsValues copies Id, SchoolId
 * and ProcessAt from the copy back to the source.
 */
using System;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraScheduler;
using Obnorix.Helpers;
using Obnorix.Commons.Utilities;

namespace Obnorix.Views.Schedules
{
    public class MyAppointmentFormController : AppointmentFormController
    {
        /// <summary>
        /// Used as the SchoolId when the edited copy has no SchoolId field. It is 0 unless a caller
        /// sets it first.
        /// </summary>
        public int myschoolId = 0;

        public int SchoolId
        {
            get
            {
                if (this.EditedAppointmentCopy.CustomFields["SchoolId"] != null)
                    return (int)this.EditedAppointmentCopy.CustomFields["SchoolId"];
                else
                    return myschoolId;
            }
            set
            {
                this.EditedAppointmentCopy.CustomFields["SchoolId"] = value;
            }
        }

        public int Id
        {
            // A missing Id reads as -1. A stored value that is not a boxed int makes the cast
            // throw InvalidCastException.
            get
            {
                if (this.EditedAppointmentCopy.CustomFields["Id"] != null)
                    return (int)this.EditedAppointmentCopy.CustomFields["Id"];
                else
                    return -1;
            }
            set
            {
                this.EditedAppointmentCopy.CustomFields["Id"] = value;
            }
        }

        public string PlanStaffName
        {
            get
            {
                // Both null and an empty string fall back to the logged-in user's TeacherName.
                if (null != this.EditedAppointmentCopy.CustomFields["PlanStaffName"] && (string)this.EditedAppointmentCopy.CustomFields["PlanStaffName"] != "")
                    return (string)this.EditedAppointmentCopy.CustomFields["PlanStaffName"];
                else return UserHelper.LoginUser.TeacherName;
            }
            set
            {
                this.EditedAppointmentCopy.CustomFields["PlanStaffName"] = value;
            }
        }
        public string ProcessStaffName
        {
            get
            {
                if (null != this.EditedAppointmentCopy.CustomFields["ProcessStaffName"] && (string)this.EditedAppointmentCopy.CustomFields["ProcessStaffName"] != "")
                    return (string)this.EditedAppointmentCopy.CustomFields["ProcessStaffName"];
                else return UserHelper.LoginUser.TeacherName;
            }
            set
            {
                this.EditedAppointmentCopy.CustomFields["ProcessStaffName"] = value;
            }
        }

        public DateTime ProcessAt
        {
            get
            {
                // When the field is unset, each read returns the current DateUtility.SysDateTime,
                // so two reads can give different values.
                if (this.EditedAppointmentCopy.CustomFields["ProcessAt"] != null)
                    return (DateTime)this.EditedAppointmentCopy.CustomFields["ProcessAt"];
                else
                    return DateUtility.SysDateTime;
            }
            set
            {
                this.EditedAppointmentCopy.CustomFields["ProcessAt"] = value;
            }
        }

        public int SourceSchoolId
        {
            get
            {
                // There is no fallback here: unboxing a null field to int throws
                // NullReferenceException, so the source must already hold SchoolId.
                return (int)this.SourceAppointment.CustomFields["SchoolId"];
            }
            set
            {
                this.SourceAppointment.CustomFields["SchoolId"] = value;
            }
        }

        public int SourceId
        {
            get
            {
                return (int)this.SourceAppointment.CustomFields["Id"];
            }
            set
            {
                this.SourceAppointment.CustomFields["Id"] = value;
            }
        }

        public DateTime SourceProcessAt
        {
            get
            {
                return (DateTime)this.SourceAppointment.CustomFields["ProcessAt"];
            }
            set
            {
                this.SourceAppointment.CustomFields["ProcessAt"] = value;
            }
        }

        public int OwnerId
        {
            get
            {
                if (this.EditedAppointmentCopy.CustomFields["OwnerId"] != null)
                    return (int)this.EditedAppointmentCopy.CustomFields["OwnerId"];
                else
                    return -1;
            }
            set
            {
                this.EditedAppointmentCopy.CustomFields["OwnerId"] = value;
            }
        }

        public MyAppointmentFormController(SchedulerControl control, Appointment apt)
            : base(control, apt)
        {
        }

        public override bool IsAppointmentChanged()
        {
            // The base comparison runs first, so these custom-field checks can only add reasons to
            // report a change.
            if (base.IsAppointmentChanged())
                return true;

            // object.Equals compares the boxed values by value and treats two nulls as equal. For
            // example, source Id 5 and copy Id 5 count as unchanged, while a null source ProcessAt
            // against a set copy counts as changed.
            if (!object.Equals(this.SourceAppointment.CustomFields["Id"], this.EditedAppointmentCopy.CustomFields["Id"])
                || !object.Equals(this.SourceAppointment.CustomFields["ProcessAt"], this.EditedAppointmentCopy.CustomFields["ProcessAt"]))
                return true;

            return false;
        }

        protected override void ApplyCustomFieldsValues()
        {
            // Reads go through the fallback getters, so a copy without Id writes -1 into the
            // source and a copy without SchoolId writes myschoolId. Staff names and OwnerId are
            // not copied back.
            SourceId = Id;
            SourceSchoolId = SchoolId;
            SourceProcessAt = ProcessAt;
        }


    }
}
