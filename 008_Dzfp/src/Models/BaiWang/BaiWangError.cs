/*
 * Holds an error code and message pair; BaiWangResult declares no members.
 */
using System;

namespace Dzfp.Models.BaiWang
{
    public class BaiWangError
    {
        public String code { get; set; }
        public String message { get; set; }
    }
    public class BaiWangResult {

    }
}
