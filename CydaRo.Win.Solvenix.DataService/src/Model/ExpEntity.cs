/*
 * Describes one data series and caches its ExpData rows, which RefreshData fills in one of two
 * ways. An entity with IsBaseExp set, the default for a new instance, loads its rows from
 * ExpDataStore by Key and trims them with DataConfig.DateOption. One made by Copy points back at
 * its SourceEntity, loads that source if needed, and runs its rows through whichever of five
 * calculation options are set, in a fixed order. ExpCode, and ExpRate while a ChangeRateOption is
 * set, report values from the source or the option instead of the stored fields. The To* methods
 * pass the entity and a row list to a helper that returns the result through out parameters and a
 * success flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CydaRo.Utils;
using CydaRo.BR.DataAccess;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.DataService.Helper;

namespace CydaRo.Win.Solvenix.DataService.Model {
    /// <summary>
    /// Adds no members to EntityBase; ExpEntity below derives from EntityBase directly, not from
    /// this type.
    /// </summary>
    public class ExpEntityBase : EntityBase {

    }

    public class ExpEntity : EntityBase {
        /// <summary>
        /// A new instance counts as base data and starts selected. Copy overrides IsBaseExp to
        /// false for derived entities.
        /// </summary>
        public ExpEntity() {
            IsBaseExp = true;
            Selected = true;
        }

        public bool Selected {
            get;
            set;
        }

        /// <summary>
        /// On a derived entity the code comes from the source chain, recursively down to a base
        /// entity. The setter writes Key, so setting ExpCode on a derived entity changes Key but
        /// not what this getter returns.
        /// </summary>
        public string ExpCode {
            get {
                if (SourceEntity != null)
                    return SourceEntity.ExpCode;
                else
                    return Key;
            }
            set {
                Key = value;
            }
        }

        public string ExpName {
            get;
            set;
        }

        string fExpNameExt = null;
        /// <summary>
        /// Falls back to ExpName while no extended name has been set; assigning null restores that
        /// fallback.
        /// </summary>
        public string ExpNameExt {
            get {
                if (fExpNameExt == null)
                    return ExpName;
                else
                    return fExpNameExt;
            }
            set {
                fExpNameExt = value;
            }
        }

        public string ExpSource {
            get;
            set;
        }

        /// <summary>
        /// Parsed from the stored fExpRate, not from ExpRate, so a ChangeRateOption's RateName has
        /// no effect on Rate.
        /// </summary>
        public EnumRate Rate {
            get {
                return AppStatic.GetRate(fExpRate);
            }
        }

        string fExpRate = null;
        /// <summary>
        /// While a ChangeRateOption is set, its RateName is reported and the stored value is hidden
        /// but kept.
        /// </summary>
        public string ExpRate {
            get {
                if (ChangeRateOption != null)
                    return ChangeRateOption.RateName;
                else
                    return fExpRate;
            }
            set {
                fExpRate = value;
            }
        }

        public string ExpUnit {
            get;
            set;
        }

        public string Country {
            get;
            set;
        }

        public DateTime? StartTime {
            get;
            set;
        }

        public DateTime? EndTime {
            get;
            set;
        }

        public bool DisableFlag {
            get;
            set;
        }

        /// <summary>
        /// Null until RefreshData runs; RefreshData is the only member that replaces it.
        /// </summary>
        List<ExpData> fDataList = null;
        /// <summary>
        /// 指标内容
        /// </summary>
        public List<ExpData> DataList {
            get {
                return fDataList;
            }
        }

        #region 计算选项集
        /// <summary>
        /// 变频计算选项
        /// </summary>
        public ExpChangeRateOption ChangeRateOption {
            get;
            set;
        }

        /// <summary>
        /// Unlike the other To* methods, this one stores its option on the entity first, so ExpRate
        /// reports the option's rate name from then on, even if the conversion fails.
        /// </summary>
        public bool ToChangeRate(List<ExpData> sourceList, string name, ExpChangeRateOption info, out List<ExpData> list, out Exception ex) {
            ChangeRateOption = info;
            return ExpChangeRateHelper.ToChangeRate(this, sourceList, name, info, out list, out ex);
        }

        /// <summary>
        /// 变化计算选项
        /// </summary>
        public ExpChangeOption ChangeOption {
            get;
            set;
        }

        public bool ToChangeList(List<ExpData> sourceList, string name, ExpChangeOption option, out List<ExpData> list, out Exception ex) {
            return ExpChangeHelper.ToChange(this, sourceList, name, option, out list, out ex);
        }

        /// <summary>
        /// 指标运算选项
        /// </summary>
        public ExpComputeOption ComputeOption {
            get;
            set;
        }

        public bool ToComputeList(List<ExpData> sourceList, string name, ExpComputeOption option, out List<ExpData> list, out Exception ex) {
            return ExpComputeHelper.ToCompute(this, sourceList, name, option, out list, out ex);
        }

        /// <summary>
        /// 逆算计算选项
        /// </summary>
        public ExpBackOption BackOption {
            get;
            set;
        }

        public bool ToBackList(List<ExpData> sourceList, string name, ExpBackOption option, out List<ExpData> list, out Exception ex) {
            return ExpBackHelper.ToBack(this, sourceList, name, option, out list, out ex);
        }

        /// <summary>
        /// 常数计算
        /// </summary>
        public ExpConstantOption ConstantOption {
            get;
            set;
        }

        public bool ToConstantCompute(List<ExpData> sourceList, string name, ExpConstantOption option, out List<ExpData> list, out Exception ex) {
            return ExpConstantComputeHelper.ToCompute(this, sourceList, name, option, out list, out ex);
        }
        #endregion

        /// <summary>
        /// 是基础指标
        /// </summary>
        public bool IsBaseExp {
            get;
            set;
        }
        /// <summary>
        /// 本指标来源于的指标
        /// </summary>
        public ExpEntity SourceEntity {
            get;
            set;
        }

        /// <summary>
        /// Makes a derived entity whose source is this one. In initializer order, ExpCode sets Key
        /// and the later Key assignment overwrites it with this entity's Key. ExpRate and
        /// ExpNameExt are copied through their getters, so the copy stores an active
        /// ChangeRateOption's rate name and a fixed extended name. Calculation options, DataList
        /// and TmpData are not carried over, so the copy has no rows until RefreshData.
        /// </summary>
        public ExpEntity Copy() {
            return new ExpEntity() {
                Country = Country,
                DisableFlag = DisableFlag,
                EndTime = EndTime,
                ExpCode = ExpCode,
                ExpName = ExpName,
                ExpNameExt = ExpNameExt,
                ExpRate = ExpRate,
                ExpSource = ExpSource,
                ExpUnit = ExpUnit,
                Key = Key,
                Selected = Selected,
                SourceEntity = this,
                StartTime = StartTime,
                IsBaseExp = false,
                JGSX = JGSX,
                PZ = PZ,
                CD = CD,
                JJFS = JJFS,
                HFF = HFF,
                GC = GC,
                CS = CS,
                GG = GG,
                ZJZS = ZJZS,
                JYSC = JYSC,
                HF = HF,
                GK = GK,
                CZ = CZ,
                LF = LF
            };
        }

        /// <summary>
        /// With force the cached rows are always discarded and rebuilt. Without it, a list with at
        /// least one row is kept, while a null or empty list is loaded again.
        /// </summary>
        public void RefreshData(bool force) {
            if (force) {
                if (fDataList != null) {
                    // The old list object is emptied as well as dropped, so any holder of a
                    // reference to it sees no rows.
                    fDataList.Clear();
                    fDataList = null;
                }
            } else {
                if (fDataList != null && fDataList.Count > 0)
                    return;
            }

            fDataList = null;
            // The new list exists before loading starts, so if the store call fails or there is no
            // source, DataList ends empty rather than null.
            fDataList = new List<ExpData>();

            List<ExpData> list = null;
            Exception ex;
            if (IsBaseExp) {
                // Example for the observation branch below: 10 stored rows with ObsValue 3 skip 7
                // and keep the last 3. With ObsValue 20 the skip count is -10, and Skip then keeps
                // all 10.
                if (ExpDataStore.GetExpData(Key, out list, out ex)) {
                    // In observation mode only the last ObsValue entries, the newest, are kept, in
                    // store (date) order. Otherwise entries are kept whose date falls in the
                    // configured range, ends included.
                    if (DataConfig.DateOption.Option == ExpDateOption.EnumOption.Obs && DataConfig.DateOption.ObsName.Contains("观察")) {
                        fDataList.AddRange(list.Skip(list.Count - DataConfig.DateOption.ObsValue));
                    } else {
                        fDataList.AddRange(list.Where(x => {
                            return x.ExpDate >= DataConfig.DateOption.StartDate && x.ExpDate <= DataConfig.DateOption.EndDate;
                        }));
                    }
                }
            } else {
                // A derived entity without a source gets an empty list.
                if (SourceEntity != null) {
                    // The source is loaded only if it never was; a source that already has rows is
                    // used as it stands, even when force is set.
                    if (SourceEntity.DataList == null)
                        SourceEntity.RefreshData(force);

                    List<ExpData> source = SourceEntity.DataList;
                    // The five steps run in a fixed order: rate change, change, compute, back,
                    // then constant. Each one reads the output of the last step that returned
                    // true. A missing option or a false result passes the previous list on
                    // unchanged. Example: if ToChangeList fails, ToComputeList works on the
                    // rate-changed rows.
                    bool success = false;
                    if (ChangeRateOption != null) {
                        if (ToChangeRate(source, ExpName, ChangeRateOption, out list, out ex))
                            success = true;
                    }

                    if (success) {
                        source = list;
                    }

                    bool success2 = false;
                    if (ChangeOption != null) {
                        if (ToChangeList(source, ExpName, ChangeOption, out list, out ex))
                            success2 = true;
                    }

                    if (success2) {
                        source = list;
                    }

                    bool success3 = false;
                    if (ComputeOption != null) {
                        if (ToComputeList(source, ExpName, ComputeOption, out list, out ex))
                            success3 = true;
                    }

                    if (success3) {
                        source = list;
                    }

                    bool success4 = false;
                    if (BackOption != null) {
                        if (ToBackList(source, ExpName, BackOption, out list, out ex))
                            success4 = true;
                    }

                    if (success4) {
                        source = list;
                    }

                    bool success5 = false;
                    if (ConstantOption != null) {
                        if (ToConstantCompute(source, ExpName, ConstantOption, out list, out ex))
                            success5 = true;
                    }

                    if (success5) {
                        source = list;
                    }

                    // Whatever list the last successful step produced, or the source rows if none
                    // succeeded, becomes this entity's data.
                    fDataList.AddRange(source);
                }
            }
        }

        /// <summary>
        /// Writes the name onto every cached row and does nothing when no rows are loaded. The
        /// entity's own ExpName is not changed.
        /// </summary>
        public void RefreshName(string name) {
            if (DataList == null || DataList.Count == 0)
                return;
            foreach (var d in DataList) {
                d.ExpName = name;
            }
        }

        #region 示例数据
        /// <summary>
        /// 价格属性
        /// </summary>
        public string JGSX {
            get;
            set;
        }

        /// <summary>
        /// 品种
        /// </summary>
        public string PZ {
            get;
            set;
        }

        /// <summary>
        /// 产地
        /// </summary>
        public string CD {
            get;
            set;
        }

        /// <summary>
        /// 加工方式
        /// </summary>
        public string JJFS {
            get;
            set;
        }

        /// <summary>
        /// 货方代号
        /// </summary>
        public string HFF {
            get;
            set;
        }

        /// <summary>
        /// 工厂
        /// </summary>
        public string GC {
            get;
            set;
        }

        /// <summary>
        /// 参数
        /// </summary>
        public string CS {
            get;
            set;
        }

        /// <summary>
        /// 规格
        /// </summary>
        public string GG {
            get;
            set;
        }

        /// <summary>
        /// 质监指数
        /// </summary>
        public string ZJZS {
            get;
            set;
        }

        /// <summary>
        /// 交易市场
        /// </summary>
        public string JYSC {
            get;
            set;
        }

        /// <summary>
        /// 货方
        /// </summary>
        public string HF {
            get;
            set;
        }

        /// <summary>
        /// 工况
        /// </summary>
        public string GK {
            get;
            set;
        }

        /// <summary>
        /// 材质
        /// </summary>
        public string CZ {
            get;
            set;
        }

        /// <summary>
        /// 荧光
        /// </summary>
        public string LF {
            get;
            set;
        }
        #endregion

        public List<ExpData> TmpData {
            get;
            set;
        }
    }
}
