/*
 * Picks the concrete worker implementation for each face operation by switching on the configured
 * model type and, for ReadSense, also on the device type. Every factory starts from null and
 * assigns an instance only for the combinations it lists. Any unlisted model or device type, and
 * some listed ones, therefore yield null, and callers must check for it before use.
 */
using System;
using System.Collections.Generic;

namespace FaceRecognition
{
    class FuncFactory
    {
        /// <summary>
        /// Reconova and DeepGlint get one implementation each regardless of device type. ReadSense
        /// maps dianji to the standard variant and qiangji to the Lig variant; any other ReadSense
        /// device type returns null.
        /// </summary>
        internal static Func.FuncBase<List<Model.FaceData>, Model.VipAndSetData> Create_Sta_FaceDataFunc(Model.VipAndSetData param)
        {
            Func.FuncBase<List<Model.FaceData>, Model.VipAndSetData> func = null;

            // param and its FaceSettingData are dereferenced without a null check.
            switch (param.FaceSettingData.ModelType)
            {
                case Model.ModelType.ReadSense:
                    switch (param.FaceSettingData.DeviceType)
                    {
                        case Model.DeviceType.dianji:
                            func = new Func.ReadSense.Rs_Sta_FaceDataFunc();
                            break;
                        case Model.DeviceType.qiangji:
                            func = new Func.ReadSense.Rs_Lig_Sta_FaceDataFunc();
                            break;
                    }
                    // Without this break, control would not leave the ReadSense case after the
                    // inner switch.
                    break;
                case Model.ModelType.Reconova:
                    func = new Func.Reconova.RnFaceDataFunc();
                    break;
                case Model.ModelType.DeepGlint:
                    func = new Func.DeepGlint.Dg_FaceDataFunc();
                    break;
            }

            return func;
        }

        /// <summary>
        /// Takes the service settings directly instead of a VipAndSetData wrapper. Only ReadSense
        /// with dianji or qiangji produces an instance.
        /// </summary>
        internal static Func.FuncBase<List<Model.FaceData>, Model.ServiceSettingData> Create_Con_FaceDataFunc(Model.ServiceSettingData serviceSettingData)
        {
            Func.FuncBase<List<Model.FaceData>, Model.ServiceSettingData> func = null;

            switch (serviceSettingData.ModelType)
            {
                case Model.ModelType.ReadSense:
                    switch (serviceSettingData.DeviceType)
                    {
                        case Model.DeviceType.dianji:
                            func = new Func.ReadSense.Rs_Con_FaceDataFunc();
                            break;
                        case Model.DeviceType.qiangji:
                            func = new Func.ReadSense.Rs_Lig_Con_FaceDataFunc();
                            break;
                    }
                    break;

                // The Reconova case assigns nothing, so it returns null, the same as an unlisted
                // model type such as DeepGlint.
                case Model.ModelType.Reconova:
                    break;
            }

            return func;
        }

        /// <summary>
        /// Selected by model type alone: ReadSense always gets Rs_Sta_TotalDataFunc_20 whatever its
        /// device type, and every other model returns null.
        /// </summary>
        internal static Func.FuncBase<Model.FaceTotalData_Ex, Model.VipAndSetData> CreateTotalDataFunc(Model.ModelType type)
        {
            Func.FuncBase<Model.FaceTotalData_Ex, Model.VipAndSetData> func = null;

            switch (type)
            {
                case Model.ModelType.ReadSense:
                    func = new Func.ReadSense.Rs_Sta_TotalDataFunc_20();
                    break;

                case Model.ModelType.Reconova:
                    break;
            }

            return func;
        }

        /// <summary>
        /// Covers more ReadSense device types than the other factories. dianji and WXFrog
        /// deliberately leave the result null.
        /// </summary>
        internal static Func.FuncBase<Model.FaceData, Model.VipAndSetData> Create_Sta_RegisterFunc(Model.VipAndSetData param)
        {
            Func.FuncBase<Model.FaceData, Model.VipAndSetData> func = null;

            switch (param.FaceSettingData.ModelType)
            {
                case Model.ModelType.ReadSense:   
                    switch (param.FaceSettingData.DeviceType)
                    {
                        case Model.DeviceType.dianji:
                            break;

                        case Model.DeviceType.qiangji:                            
                            func = new Func.ReadSense.Rs_Lig_Sta_RegisterFunc();
                            break;

                        case Model.DeviceType.microcamera:
                            func = new Func.ReadSense.Rs_Lig_Sta_RegisterMicroFunc();
                            break;
                        case Model.DeviceType.microcameraV2:
                            func = new Func.ReadSense.Rs_Lig_Sta_RegisterMicroFuncV2();
                            break;
                        case Model.DeviceType.WXFrog:
                            func = null;
                            break;
                    }
                    break;
                // As in the face-data factory, Reconova and DeepGlint ignore the device type.
                case Model.ModelType.Reconova:                 
                    func = new Func.Reconova.Register.RnRegisterFunc();
                    break;
                case Model.ModelType.DeepGlint:
                    func = new Func.DeepGlint.Dg_RegisterFunc();
                    break;
            }

            return func;
        }
    }
}
