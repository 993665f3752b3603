/*
 * Wraps a list of flow-number strings as one parameter object.
 */
using System;
using System.Collections.Generic;

namespace JalviNo.eShop.PosModel.vip
{
    public class CheckSavPayParam
    {
        // {flow_nos=12#N,11#Y,10#N}
        public List<String> flow_nos { get; set; }
    }
}
