/*
 * Stops an approved business sheet inside one database transaction, on top of the generic save,
 * delete and approve service it extends. The constructor hands the provider and query service to
 * the base class. It keeps the same provider under its business-sheet interface and resolves an
 * optional business validator from the object container. The stop runs in a fixed order: validator
 * check, then the provider's BeforeStop, then DoStopSheet, then the provider's AfterStop. It
 * commits only when every step succeeds; any false result or exception rolls back and leaves the
 * reason in the caller's err.
 */
using Dapper;
using JalviNo.eShop.BusinessApp.ServiceBase;
using System;
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Entity;
using Mapster;

namespace JalviNo.eShop.BusinessApp.BaseSheet
{
    public partial class BusinessAppService<TMasterDTO, TDetailDTO, TOrderDTO, TItemDTO, TMaster, TDetail>
        : BaseSheetAppService<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail>,
            Core.SheetContract.IBaseBusinessAppService<TMasterDTO, TDetailDTO>
        where TMasterDTO : Core.BaseModel.SheetDto.IBaseBusinessMasterDTO, new()
        where TDetailDTO : Core.BaseModel.SheetDto.IBaseBusinessDetailDTO, new()
        where TItemDTO : Core.BaseModel.BaseItemDTO
        where TMaster : class, Core.BaseModel.Entity.IBaseBusinessMaster, new()
        where TDetail : Core.BaseModel.Entity.IBaseBusinessDetail
    {

        /// <summary>
        /// Stays null when the container cannot resolve a validator, and every validation step is
        /// then skipped.
        /// </summary>
        private Core.SheetContract.Domain.IBusinessValidator<TMaster, TDetail> _sheetVal;
        private Core.SheetContract.IBusinessSheetProvider<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail> _provider;

        protected Core.SheetContract.Domain.IBusinessValidator<TMaster, TDetail> BusinessSheetValidator
        {
            get { return _sheetVal; }
        }

        public BusinessAppService(
            Core.SheetContract.IBusinessSheetProvider<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail> provider,
            Core.SheetContract.IQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO> sheetQuery
        ) : base(sheetQuery, provider)
        {
            try
            {
                // A resolve that throws is swallowed, so a missing registration disables the
                // business checks rather than failing construction.
                _sheetVal = JalviNo.eShop.FrameWorkLib.Components.ObjectContainer.Resolve<Core.SheetContract.Domain.IBusinessValidator<TMaster, TDetail>>();
            }
            catch (Exception)
            {
                _sheetVal = null;
            }
            // The base class receives the same provider object, so the base save, delete and
            // approve hooks and the stop hooks here all run on one provider.
            this._provider = provider;
        }
        /// <summary>
        /// Returns false with err set on any failed step. The outer catch reports errors raised
        /// before the transaction exists, such as failing to open the connection.
        /// </summary>
        private bool  StopSheetInner(BusinessContext context, TMaster master, List<TDetail> details, ref string err)
        {
            try
            {
                using (var conn = Connection)
                {
                    conn.Open();
                    using (var trans = conn.BeginTransaction())
                    {
                        try
                        {
                            // The validator check runs inside the open transaction, before any
                            // hook, so a refusal only needs a rollback.
                            if (BusinessSheetValidator != null)
                            {
                                //基本验证
                                if (!BusinessSheetValidator.ValidateBeforeStop(master, details, ref err))
                                {
                                    trans.Rollback(); return false;
                                }
                            }

                            if (!_provider.BeforeStop(trans, master, details, context, ref err))
                            {
                                trans.Rollback(); return false;
                            }

                            // Runs between the two provider hooks on the same transaction.
                            // AfterStop therefore sees the stopped state, and a failure there
                            // undoes the stop as well.
                            DoStopSheet(trans, master, context);

                            if (!_provider.AfterStop(trans, master, details, context, ref err))
                            {
                                trans.Rollback(); return false;
                            }

                            trans.Commit();
                            return true;
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            // Any exception from a hook or from DoStopSheet becomes the error
                            // text, and the method reports false instead of throwing.
                            err = ex.Message;
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Allows a stop only for an existing sheet whose approve_flag is exactly "1". A null
        /// master, or any other flag value such as "0" or null, sets err and returns false.
        /// </summary>
        protected virtual bool ViladateStopMaster(BusinessContext contet, TMaster master, ref string err)
        {
            if (master == null)
            {
                err = "单据不存在！";
                return false;
            }
            if (master.approve_flag != "1")
            {
                err = "单据未审核，不能终止！";
                return false;
            }
            return true;
        }
    }
}
