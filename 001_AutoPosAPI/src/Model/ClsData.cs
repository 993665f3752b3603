/*
 * Serializable category number and name; IAPIInit.LoadItemByClsNo takes one to choose items.
 */
using System;

namespace AutoPosAPI.Model
{
    [Serializable]
    public class ClsData
    {
        public string cls_no { get; set; }
        public string cls_name { get; set; }
    }
}
