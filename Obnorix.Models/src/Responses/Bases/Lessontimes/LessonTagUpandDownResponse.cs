/*
 * Returns two lesson tag descriptions, an Up set and a Down set, each with an ID, a name, a start
 * and an end, plus one further name and a MaxDate/MinDate pair. Every value is a plain stored
 * property, and nothing here computes one value from another or checks that a start precedes its
 * end. Unset DateTime properties hold DateTime.MinValue and are serialized as that value, so a
 * reader cannot tell them apart from an explicit MinValue.
 */
using Obnorix.Commons.Models.Responses;
using System;
using System.Runtime.Serialization;

namespace Obnorix.Models.Responses.Bases.Lessontimes
{
    /// <summary>
    /// 当前时间段是否有重叠响应
    /// </summary>
    [DataContract]
    public class LessonTagUpandDownResponse : BaseResponse
    {
        /// <summary>
        /// Each field sits after its property. Serialized order is alphabetical by property name
        /// after the BaseResponse members, so DownEndDate is written before UpLessonTagId
        /// regardless of source order.
        /// </summary>
        [DataMember]
        public int UpLessonTagId
        {
            get { return upLessonTagId; }
            set { upLessonTagId = value; }
        }
        private int upLessonTagId;

        [DataMember]
        public int DownLessonTagId
        {
            get { return downLessonTagId; }
            set { downLessonTagId = value; }
        }
        private int downLessonTagId;

        [DataMember]
        public string UpLessonTagName
        {
            get { return upLessonTagName; }
            set { upLessonTagName = value; }
        }
        private string upLessonTagName;

        [DataMember]
        public string DownLessonTagName
        {
            get { return downLessonTagName; }
            set { downLessonTagName = value; }
        }
        private string downLessonTagName;

        [DataMember]
        public DateTime UpStartDate
        {
            get { return upStartDate; }
            set { upStartDate = value; }
        }
        private DateTime upStartDate;

        [DataMember]
        public DateTime UpEndDate
        {
            get { return upEndDate; }
            set { upEndDate = value; }
        }
        private DateTime upEndDate;

        [DataMember]
        public DateTime DownStartDate
        {
            get { return downStartDate; }
            set { downStartDate = value; }
        }
        private DateTime downStartDate;

        [DataMember]
        public DateTime DownEndDate
        {
            get { return downEndDate; }
            set { downEndDate = value; }
        }
        private DateTime downEndDate;

        /// <summary>
        /// Spelled with a lower-case t, and that exact spelling is its name in the contract.
        /// </summary>
        [DataMember]
        public string LessontagName
        {
            get { return lessontagName; }
            set { lessontagName = value; }
        }
        private string lessontagName;

        [DataMember]
        public DateTime MaxDate
        {
            get { return maxDate; }
            set { maxDate = value; }
        }
        private DateTime maxDate;

        [DataMember]
        public DateTime MinDate
        {
            get { return minDate; }
            set { minDate = value; }
        }
        private DateTime minDate;
    }
}
