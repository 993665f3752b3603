/*
 * FENSANEX pay-way settings: PayCode is fixed to FENSANEX, and three int frame fields carry hex
 * defaults that callers may overwrite. Each property passes straight through to its backing field,
 * so a new instance reports those defaults until they are set.
 */
using System;

namespace AutoPosAPI.Model
{
    [Serializable]
    public class FENSANEXPayParam : PayParam
    {
        public override PayCode PayCode
        {
            get
            {
                return PayCode.FENSANEX;
            }
        }

        /// <summary>
        /// 帧头
        /// </summary>
        private int _frameHeader = 0xFE;
        public int FrameHeader
        {
            set { this._frameHeader = value; }
            get { return this._frameHeader; }
        }


        /// <summary>
        /// 目的地址
        /// </summary>
        private int _targetAddress = 0x01;

        public int TargetAddress
        {
            set { this._targetAddress = value; }
            get { return this._targetAddress; }
        }

        /// <summary>
        /// 源地址
        /// </summary>
        private int _sourceAddress = 0xF000;      
        /// <summary>
        /// This default needs two bytes, while the header and target defaults each fit in one.
        /// </summary>
        public int SourceAddress
        {
            set { this._sourceAddress = value; }
            get { return this._sourceAddress; }
        }
    }
}
