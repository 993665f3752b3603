/*
 * Defines the result shapes for people-count statistics: FaceHoursData holds twelve long counters,
 * FaceSexData holds nullable counts by sex, and FaceTotalData gathers a total with those parts, an
 * age list, purchase amounts and customer flow into one object. None of these classes computes
 * anything; they only carry values that other code sets and reads.
 */
using System;
using System.Collections.Generic;

namespace FaceRecognition.Model
{
    /// <summary>
    /// 各时段的人流信息
    /// </summary>
    public class FaceHoursData
    {

        /// <summary>
        /// Each of the twelve counters below is a plain long that starts at 0, so a counter that
        /// was never set reads the same as one that was set to zero.
        /// </summary>
        private long _zero;
        public long zero
        {
            get { return _zero; }
            set { _zero = value; }
        }

        private long _two;
        public long two
        {
            get { return _two; }
            set { _two = value; }
        }

        private long _four;
        public long four
        {
            get { return _four; }
            set { _four = value; }
        }

        private long _six;
        public long six
        {
            get { return _six; }
            set { _six = value; }
        }

        private long _eight;
        public long eight
        {
            get { return _eight; }
            set { _eight = value; }
        }

        private long _ten;
        public long ten
        {
            get { return _ten; }
            set { _ten = value; }
        }

        private long _twelve;
        public long twelve
        {
            get { return _twelve; }
            set { _twelve = value; }
        }

        private long _fourteen;
        public long fourteen
        {
            get { return _fourteen; }
            set { _fourteen = value; }
        }

        private long _sixteen;
        public long sixteen
        {
            get { return _sixteen; }
            set { _sixteen = value; }
        }

        private long _eighteen;
        public long eighteen
        {
            get { return _eighteen; }
            set { _eighteen = value; }
        }

        private long _twenty;
        public long twenty
        {
            get { return _twenty; }
            set { _twenty = value; }
        }

        private long _twenty_two;
        public long twenty_two
        {
            get { return _twenty_two; }
            set { _twenty_two = value; }
        }

    }

    /// <summary>
    /// These counts are nullable, so a missing value stays null rather than reading as 0; in C#,
    /// adding a null count with + gives null, so a sum over them needs the nulls handled first.
    /// </summary>
    public class FaceSexData
    {
        /// <summary>
        /// 女性
        /// </summary>
        public Nullable<Int64> female
        {
            get; set;
        }

        /// <summary>
        /// 男性
        /// </summary>
        public Nullable<Int64> male
        {
            get; set;
        }

        /// <summary>
        /// 未知
        /// </summary>
        public Nullable<Int64> unknown
        {
            get; set;
        }

    }

    /// <summary>
    /// Only PeopleTotal has a value by default (0); every object and list property starts null
    /// until assigned, so readers need a null check before walking FaceAgeDataList or reading the
    /// nested counts.
    /// </summary>
    public class FaceTotalData
    {
        private long _pTotal;
        public long PeopleTotal
        {
            get { return _pTotal; }
            set { _pTotal = value; }
        }
        public FaceHoursData FaceHoursData
        {
            get; set;
        }
        public List<FaceAgeData> FaceAgeDataList
        {
            get; set;
        }

        public FaceSexData FaceSexData
        {
            get; set;
        }

        public BuyData BuyData
        {
            get; set;
        }

        public CustomerFlow CustomerFlow
        {
            get; set;
        }
    }
}
