/*
 * Holds mother-and-baby details for a member card, keyed by CardId, as a serializable set of
 * auto-properties with no logic. Every string starts null. BabyBirthday and PreBirthDate are
 * nullable, so a missing date is null rather than DateTime.MinValue. BabySex and BabyIsBirth are
 * plain text, not bool or enum, so their values are up to callers.
 */
using System;

namespace EVMETOR.MODEL
{
    [Serializable]
    public class t_rm_vip_info_spec_mombaby
    {
        public string CardId
        {
            get;
            set;
        }

        public string BabyName
        {
            get;
            set;
        }

        public string BabyZJM
        {
            get;
            set;
        }

        public string BabySex
        {
            get;
            set;
        }

        public DateTime? BabyBirthday
        {
            get;
            set;
        }

        public DateTime? PreBirthDate
        {
            get;
            set;
        }

        public string MotherName
        {
            get;
            set;
        }

        public string BabyIsBirth
        {
            get;
            set;
        }

        public string DiaperBrand
        {
            get;
            set;
        }

        public string FirstMilkBrand
        {
            get;
            set;
        }

        public string SecondMilkBrand
        {
            get;
            set;
        }

        public string ThirdMilkBrand
        {
            get;
            set;
        }
    }
}
