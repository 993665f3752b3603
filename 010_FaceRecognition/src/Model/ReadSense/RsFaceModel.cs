/*
 * Property-only types with no behaviour that carry customer, capture-event, face, statistics and
 * sign-in data. They nest rather than repeat fields. Customer and EventData point to an
 * OriginalFace that holds an image url, and EventData also embeds a Customer. EventData_Lig adds a
 * FirstFace, and SignInDataV2 reaches its account and token through two wrapper levels. Nullable
 * members such as age, gender and the timestamps can be absent, while non-nullable ids default to
 * 0.
 */
using System;
using System.Collections.Generic;

namespace FaceRecognition.Model.ReadSense
{
    //---------------------------------------------------------------
    //为原型系统专门定义的类
    //---------------------------------------------------------------

    public class Avatar
    {
        public string url { get; set; }
    }

    public class Customer
    {
        /// <summary>
        /// Non-nullable, so a Customer whose id was never set holds 0; person_id is a separate text
        /// identifier.
        /// </summary>
        public Int64 id { get; set; }

        public string name { get; set; }

        public string gender { get; set; }

        public int? age { get; set; }

        public string dob { get; set; }

        public string card_id { get; set; }

        public string phone { get; set; }

        public Avatar avatar { get; set; }

        public OriginalFace original_face { get; set; }

        public long? events_count { get; set; }

        public DateTime? capture_at { get; set; }

        public DateTime? last_capture_at { get; set; }

        public DateTime? created_at { get; set; }

        public string person_id { get; set; }

        public string comment { get; set; }

        /// <summary>
        /// A list of group names, null when never set rather than empty.
        /// </summary>
        public List<string> customer_groups_name { get; set; }

        public string last_event_shop_name { get; set; }

        public string last_event_device_name { get; set; }

        public string status { get; set; }
    }


    /// <summary>
    /// Only a container for the nested RefModel, PersonModel and Faceparam types; it has no members
    /// of its own.
    /// </summary>
    public class MicroCameraV2Model
    {
        public class RefModel
        {
            /// <summary>
            /// Carries one PersonModel; FaceCount is a separate stored number and is not derived
            /// from it.
            /// </summary>
            public PersonModel Person0 { get; set; }

            public int FaceCount { get; set; }

            public string Time { get; set; }

            public string Status { get; set; }
        }



        public class PersonModel
        {
            public string PersonId { get; set; }

            public string TrackId { get; set; }

            public string Rect { get; set; }

        }

        public class Faceparam
        {
            public string Cmd { get; set; }

            public int Status { get; set; }
        }
    }


    /// <summary>
    /// The token is read as data.user.token, and either of the two wrappers can be null.
    /// FaceSettingData keeps an instance of this type in MicroCameraSignin.
    /// </summary>
    public class SignInDataV2
    {
        public SignInDataV2_sub1 data { get; set; }
    }

    public class SignInDataV2_sub1
    {
        public SignInDataV2_sub2 user { get; set; }
    }

    public class SignInDataV2_sub2
    {
        public string account { get; set; }
        public string token { get; set; }
    }


    public class AllCountData
    {
        public string time { get; set; }
        public long customer_count { get; set; }
        public long male_count { get; set; }
        public long female_count { get; set; }
        public long vip_count { get; set; }
        public List<FaceAgeData_Ex> age_count { get; set; }
    }

    /// <summary>
    /// Generic wrapper whose Data holds whatever payload type the caller names, for example
    /// DownInfo&lt;AllCountData&gt;.
    /// </summary>
    public class DownInfo<T>
    {
        public T Data { get; set; }
    }

    public class EventData
    {
        public Int64 id { get; set; }

        public string face_id { get; set; }

        public string person_id { get; set; }

        public Int64? device_id { get; set; }

        public Int64? customer_id { get; set; }

        public string event_type { get; set; }

        public OriginalFace original_face { get; set; }

        public string status { get; set; }

        public int? age { get; set; }

        /// <summary>
        /// Gender is a nullable number here, while Customer.gender is a string.
        /// </summary>
        public Int64? gender { get; set; }

        public DateTime? capture_at { get; set; }

        public DateTime? created_at { get; set; }

        public string device_name { get; set; }

        public Int64? shop_id { get; set; }

        public string shop_name { get; set; }

        public string shop_uuid { get; set; }

        public Customer customer { get; set; }
    }

    /// <summary>
    /// Adds no members to FaceAgeData.
    /// </summary>
    public class AgeData : FaceAgeData
    {

    }

    public class FirstFace
    {
        public Int64 id { get; set; }

        public Int64? best_face_event_id { get; set; }

        public Int64? first_face_event_id { get; set; }

        public string face_uuid { get; set; }

        public OriginalFace capture_face { get; set; }

        public int? age { get; set; }

        public Int64? gender { get; set; }

        /// <summary>
        /// face_score is a non-nullable double, so an unset score is 0.0, while age and gender
        /// beside it can be null.
        /// </summary>
        public double face_score { get; set; }

        public DateTime? capture_at { get; set; }

        public DateTime? created_at { get; set; }

        public DateTime? updated_at { get; set; }
    }

    /// <summary>
    /// Adds no members to FaceHoursData.
    /// </summary>
    public class HoursData : FaceHoursData
    {
    }

    /// <summary>
    /// Has no access modifier, so it is internal to its assembly, unlike the public types around
    /// it.
    /// </summary>
    class RegisterResult
    {
        /// <summary>
        /// 数据库id
        /// </summary>
        public Int64 id { get; set; }

        public string name { get; set; }

        public Avatar avatar { get; set; }

        /// <summary>
        /// 人员id
        /// </summary>
        public string person_id { get; set; }        
    }


    /// <summary>
    /// Extends FaceSexData with a nullable no_face count.
    /// </summary>
    public class SexData : FaceSexData
    {
        public Int64? no_face { get; set; }
    }

    public class Profile
    {
        public Avatar avatar { get; set; }
        public string full_name { get; set; }
    }

    public class OriginalFace
    {
        public string url { get; set; }
    }

    /// <summary>
    /// The type that FaceSettingData stores in both RsSignData and RsLigSignData. auth_token and
    /// the nested profile are plain values.
    /// </summary>
    public class SignInData
    {
        public string id { get; set; }
        public string phone { get; set; }
        public string role { get; set; }
        public string auth_token { get; set; }
        public string stuff_status { get; set; }
        public Profile profile { get; set; }
    }

    /// <summary>
    /// 事件信息，接收商汤事件信息数据
    /// 后台可以直接获取是否为会员和会员信息
    /// 只用于光厨
    /// </summary>
    public class EventData_Lig
    {
        public Int64 id { get; set; }

        public string person_id { get; set; }

        public Int64? device_id { get; set; }

        public Int64? customer_id { get; set; }

        public string event_type { get; set; }

        public OriginalFace original_face { get; set; }

        public string status { get; set; }

        public DateTime? capture_at { get; set; }

        public DateTime? created_at { get; set; }

        public string device_name { get; set; }

        public Int64? shop_id { get; set; }

        public string shop_name { get; set; }

        public string track_id { get; set; }

        /// <summary>
        /// best_face and original_face are both OriginalFace, so each carries only an image url.
        /// </summary>
        public OriginalFace best_face { get; set; }

        /// <summary>
        /// 事件人像信息
        /// </summary>
        public FirstFace first_face { get; set; }
    }
}
