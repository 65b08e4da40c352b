/*
 * Stores and reads four kinds of local settings: station sort lists per account, named values,
 * report export styles and print setups. Each operation formats SQL text with string.Format and
 * runs it on a DBBase of its own. String arguments pass through SqlText.Escape before being placed
 * inside quotes, while numbers and flags are formatted in directly. The AddOrUpdate methods look a
 * record up first and then choose an UPDATE or an INSERT, each step on its own connection. The
 * station and other-config classes turn failures into null or false, the export class logs them to
 * the console, and the print class lets them reach the caller.
 */
using DBOperatorLib;
using System;
using System.Collections.Generic;
using System.Data;

namespace DBOperatorLib
{
    /// <summary>
    /// SQL文本处理
    /// </summary>
    internal static class SqlText
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        internal static string Escape(string value)
        {
            // Doubling each quote keeps it inside the literal, so it's becomes it''s. Null stays
            // null, and string.Format renders a null argument as empty text, so '{0}' yields ''
            // and an empty string is stored.
            return value == null ? null : value.Replace("'", "''");
        }
    }

    /// <summary>
    /// 导出站点排序配置
    /// </summary>
    public class ConfigStationSorted
    {
        /// <summary>
        /// 根据公司账户ID获取配置信息
        /// </summary>
        public StationSortedCfg GetStationSortedConfigByCompanyUserId(int companyUserId)
        {
            try
            {
                // companyUserId is an int and goes into the text unquoted, so it needs no
                // escaping.
                string strFind = string.Format("SELECT * FROM maptransit_configStationSorter WHERE fCompanyUserId={0}", companyUserId);

                DBBase oBase = new DBBase();

                DataTable dt = oBase.GetRecord(strFind);

                // Only the first row is read; any further rows for the same account are ignored.
                if (dt != null && dt.Rows.Count > 0)
                {
                    StationSortedCfg cfg = new StationSortedCfg();
                    int cUserId = 0;
                    // TryParse leaves cUserId at 0 when the column text is not an integer.
                    int.TryParse(dt.Rows[0]["fCompanyUserId"].ToString(), out cUserId);
                    cfg.CompanyUserId = cUserId;
                    // A NULL fStationList becomes an empty string through ToString.
                    cfg.StationList = dt.Rows[0]["fStationList"].ToString();
                    oBase.Dispose();
                    return cfg;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                // Any exception also gives null, so a failed read looks the same as an account
                // with no row, and AddOrUpdateStationSortedConfig then attempts an insert.
                return null;
            }
        }

        /// <summary>
        /// 根据账户ID修改导出站点排序配置
        /// </summary>
        /// <param name="companyUserId">账户ID</param>
        /// <param name="stationList">区间列表</param>
        /// <returns>true,修改成功;false,否则</returns>
        public bool UpdateStationSortedConfig(int companyUserId, string stationList)
        {
            try
            {
                // The station list sits inside quotes and is escaped; a null list is written as an
                // empty string.
                string strSave = string.Format(
                    "UPDATE maptransit_configStationSorter SET fStationList='{0}' WHERE fCompanyUserId={1}",
                    SqlText.Escape(stationList), companyUserId);

                DBBase oBase = new DBBase();

                // False when no row has this account id, as well as on an exception; no row is
                // created here.
                bool result = oBase.UpdateRecord(strSave);
                oBase.Dispose();
                return result;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 新增导出站点排序配置
        /// </summary>
        /// <param name="companyUserId">账户</param>
        /// <param name="stationList">区间列表</param>
        /// <returns>true,成功;false,否则</returns>
        public bool AddStationSortedConfig(int companyUserId, string stationList)
        {
            try
            {
                string strFind = string.Format(
                    "SELECT * FROM maptransit_configStationSorter WHERE fCompanyUserId={0}", companyUserId);
                // The existence check uses its own DBBase, separate from the one that performs the
                // insert.
                DataTable dt = new DBBase().GetRecord(strFind);

                // Inserts only when the account has no row yet; an existing row makes the method
                // return false instead of overwriting it.
                if (dt == null || dt.Rows.Count == 0)
                {
                    string strAdd =
                    string.Format(
                    "INSERT INTO maptransit_configStationSorter(fCompanyUserId,fStationList) VALUES({0},'{1}')",
                    companyUserId, SqlText.Escape(stationList));
                    DBBase ob = new DBBase();
                    bool result = ob.AddRecord(strAdd);
                    ob.Dispose();
                    return result;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 根据账户ID添加或保存导出站点排序配置
        /// </summary>
        /// <param name="companyUserId">账户ID</param>
        /// <param name="stationList">区间列表</param>
        public bool AddOrUpdateStationSortedConfig(int companyUserId, string stationList)
        {
            bool result;

            // The choice rests on the lookup: a found row means UPDATE, while null (no row or a
            // failed read) means INSERT, and the insert checks again and returns false if a row
            // exists.
            if (GetStationSortedConfigByCompanyUserId(companyUserId) != null)
            {
                result = UpdateStationSortedConfig(companyUserId, stationList);
            }
            else
            {
                result = AddStationSortedConfig(companyUserId, stationList);
            }

            return result;
        }
    }

    /// <summary>
    /// 配置:导入导出站点排序
    /// </summary>
    public class StationSortedCfg
    {
        private int _companyUserId;
        private string _stationList;

        /// <summary>
        /// 公司账户ID
        /// </summary>
        public int CompanyUserId
        {
            get { return _companyUserId; }
            set { _companyUserId = value; }
        }

        /// <summary>
        /// 区间列表
        /// </summary>
        public string StationList
        {
            // Holds the raw fStationList text; nothing here splits it into stations.
            get { return _stationList; }
            set { _stationList = value; }
        }
    }
}

namespace DBOperatorLib
{
    /// <summary>
    /// 操作表其他配置
    /// </summary>
    public class ConfigOther
    {
        /// <summary>
        /// 根据名称得到配置信息
        /// </summary>
        public OtherCfg GetConfigByName(string configName)
        {
            // Created outside try so that finally can dispose it on every path.
            DBBase oDBBase = new DBBase();
            try
            {
                string strFind = string.Format("SELECT * FROM maptransit_configOther WHERE fconfigName='{0}'", SqlText.Escape(configName));

                DataTable dt = oDBBase.GetRecord(strFind);

                if (dt != null && dt.Rows.Count > 0)
                {
                    OtherCfg oCfg = new OtherCfg();
                    // The name is copied from the argument rather than read back from the row.
                    oCfg.configName = configName;
                    // Only the first matching row is used; a NULL value becomes an empty string.
                    oCfg.configValue = dt.Rows[0]["fconfigVal"].ToString();
                    // Disposing here and again in finally is harmless, because DBBase.Dispose
                    // clears its connection after the first call.
                    oDBBase.Dispose();
                    return oCfg;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
            finally
            {
                oDBBase.Dispose();
            }
        }

        /// <summary>
        /// 修改其他配置
        /// </summary>
        /// <param name="configName">配置名称</param>
        /// <param name="configVal">配置值</param>
        /// <returns>true,修改成功;false,否则</returns>
        public bool UpdateOtherConfig(string configName, string configVal)
        {
            try
            {
                // Name and value are both escaped; zero matching rows gives false, and nothing is
                // inserted.
                string strSave = string.Format("UPDATE maptransit_configOther SET fconfigVal='{0}' WHERE fconfigName='{1}'",
                    SqlText.Escape(configVal), SqlText.Escape(configName));

                DBBase oDBBase = new DBBase();

                bool result = oDBBase.UpdateRecord(strSave);
                oDBBase.Dispose();
                return result;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 新增其他配置
        /// </summary>
        /// <param name="configName">配置名称</param>
        /// <param name="configVal">配置值</param>
        /// <returns>true,写入成功;false:否则</returns>
        public bool AddOtherConfig(string configName, string configVal)
        {
            try
            {
                string strFind = string.Format(
                    "SELECT * FROM maptransit_configOther WHERE fconfigName='{0}'", SqlText.Escape(configName));
                DataTable dt = new DBBase().GetRecord(strFind);

                // An existing name makes this return false, so this method never adds a second row
                // for the same name.
                if (dt == null || dt.Rows.Count == 0)
                {
                    string strAdd =
                    string.Format(
                    "INSERT INTO maptransit_configOther(fconfigName,fconfigVal) VALUES('{0}','{1}')",
                    SqlText.Escape(configName), SqlText.Escape(configVal));
                    DBBase ob = new DBBase();
                    bool result = ob.AddRecord(strAdd);
                    ob.Dispose();
                    return result;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 加载或更新其他配置
        /// </summary>
        /// <param name="configName">其他配置名称</param>
        /// <param name="configVal">其他配置的值</param>
        /// <returns>true,成功加载或更新;false,否则</returns>
        public bool AddOrUpdateOtherConfig(string configName, string configVal)
        {
            // GetConfigByName returns null both for a missing name and for a failed read; either
            // case leads to AddOtherConfig.
            if (GetConfigByName(configName) != null)
            {
                return UpdateOtherConfig(configName, configVal);
            }
            else
            {
                return AddOtherConfig(configName, configVal);
            }
        }
    }

    /// <summary>
    /// 其他配置
    /// </summary>
    public class OtherCfg
    {
        /// <summary>
        /// Plain backing fields: GetConfigByName sets the name from its argument and the value from
        /// fconfigVal.
        /// </summary>
        private string _configName;
        private string _configValue;

        /// <summary>
        /// 配置名称
        /// </summary>
        public string configName
        {
            get { return _configName; }
            set { _configName = value; }
        }

        /// <summary>
        /// 配置值
        /// </summary>
        public string configValue
        {
            get { return _configValue; }
            set { _configValue = value; }
        }
    }

}

namespace DBOperatorLib
{
    /// <summary>
    /// 操作历史报表导出列配置
    /// </summary>
    public class HistoryStaticExport
    {
        /// <summary>
        /// 根据账号id和公司名称查询站点调度配置（未实现）
        /// </summary>
        /// <param name="obj">账户id</param>
        /// <param name="companyName">公司名称</param>
        /// <returns>始终返回null</returns>
        public string GetRecordByAcountObjectAndCompanyName(string obj, string companyName)
        {
            // Neither argument is read, and no database is opened.
            return null;

        }

        /// <summary>
        /// 创建或更新调度配置（未实现）
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="companyName"></param>
        /// <param name="record"></param>
        /// <returns>始终返回false</returns>
        public bool AddOrUpateRecord(string obj, string companyName, string record)
        {
            // The arguments are ignored and nothing is written.
            bool result = false;
            return result;
        }

        /// <summary>
        /// 导出类型
        /// </summary>
        public enum StaticExportType
        {
            /// <summary>
            /// Values count from 0 while the trailing notes count from 1, so opWorking, noted as
            /// 08, has the value 7.
            /// </summary>
            scheduleCacul=0,        //1. 调度计算页面
            pdaBatch,               //2.调度计算:电子批示单
            historyDaySum,          //3.历史行车报表统计：日报表
            historyBatchList,       //4. 历史行车报表统计：批次列表
            historyStationList,     //5. 历史行车报表统计：报站列表
            historyTicketList,      //6. 历史行车报表统计：售票列表
            historyWorktimeList,    //7. 历史行车报表统计：车辆利用率

            opWorking,              //08.运营报表-GPS上报记录
            opDispath,              //09.运营报表-调度历史
            opReportStation,        //10.运营报表-报站
            opTicket,               //11.运营报表-售票
            opWorkTime,             //12.运营报表-工作时间
            opMileage,              //13.运营报表-百公里油耗
            opRunDeep,              //14.运营报表-司机运营深度统计
            opRunQuality,           //15.运营报表-运营服务质量
            opNoOperation,          //16.运营报表-未运营车辆

            /// <summary>
            /// These five follow the sixteen numbered entries and take the values 16 to 20, so
            /// opMileageCost is 20.
            /// </summary>
            opDayWorkTime,          //前端页面没有的
            opDaySum,               //前端页面没有的
            opCircleCar,            //前端页面没有的
            opDriverOnline,         //前端页面没有的
            opMileageCost,          //前端页面没有的
        }

        /// <summary>
        /// 根据导出筛选条件查询导出配置列表
        /// </summary>
        /// <returns></returns>
        public List<StaticExportCfg> GetExportCfgs(string exportType)
        {
            // The list is created before try so it is returned even when the read fails, empty or
            // with the rows converted so far.
            var result = new List<StaticExportCfg>();
            try
            {
                string strFind = string.Format(
                    "SELECT * FROM maptransit_staticExport WHERE fStaticExportType='{0}'", SqlText.Escape(exportType));
                DBBase dbBase = new DBBase();
                DataTable dt = dbBase.GetRecord(strFind);
                // The connection closes right after Fill; the DataTable keeps the rows by itself,
                // so the loop below needs no open connection.
                dbBase.Dispose();

                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        var model = new StaticExportCfg();
                        // Convert.ToInt32 throws on a NULL id, and the catch then leaves only the
                        // rows added before it in the result.
                        model.ExportId = Convert.ToInt32(row["fExportId"]);
                        model.StaticExportType = row["fStaticExportType"].ToString();
                        model.ExportStyleName = row["fExportStyleName"].ToString();
                        model.SelectRecord = row["fSelectRecord"].ToString();
                        // Equals compares against the boxed int 1, so IsSelected is true only for
                        // a cell holding exactly that value; DBNull or anything else gives false.
                        model.IsSelected = 1.Equals(row["fIsSelect"]);
                        result.Add(model);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so an empty list can mean either no rows or a
                // failure.
                Console.WriteLine(string.Format("根据导出筛选条件查询导出配置列表异常:{0}", ex));
            }

            return result;
        }

        /// <summary>
        /// 修改导出样式
        /// </summary>
        /// <param name="fExportId">导出配置ID</param>
        /// <param name="fExportTitle">导出样式名称</param>
        /// <param name="fColumnRecord">自定义导出列记录</param>
        /// <returns></returns>
        public bool UpdateRecord(int fExportId, string fExportTitle, string fColumnRecord)
        {
            bool result = false;
            try
            {
                DBBase dBBase = new DBBase();
                // {0} is the id in the WHERE clause; {1} and {2} are the new style name and column
                // record, both escaped.
                string strSave = string.Format(
                    "UPDATE maptransit_staticExport SET fExportStyleName='{1}',fSelectRecord='{2}' WHERE fExportId={0}",
                    fExportId, SqlText.Escape(fExportTitle), SqlText.Escape(fColumnRecord));
                result = dBBase.UpdateRecord(strSave);
                dBBase.Dispose();
            }
            catch (Exception ex)
            {
                Console.WriteLine(string.Format("修改导出样式异常:{0}", ex));
            }
            return result;
        }

        /// <summary>
        /// 新增导出样式
        /// </summary>
        /// <param name="exportType">导出样式类型</param>
        /// <param name="fExportTitle">导出样式名称</param>
        /// <param name="fColumnRecord">自定义导出列记录</param>
        /// <param name="exportId">导出样式ID</param>
        /// <returns></returns>
        public bool AddRecord(string exportType, string fExportTitle, string fColumnRecord, out int exportId)
        {
            bool result = false;
            // Set before try so the out value is defined even when every step fails.
            exportId = 0;
            try
            {

                DBBase dBBase = new DBBase();
                // New styles start unselected with fIsSelect 0; UpdateSeletedRecord makes one of
                // them the default.
                string strAdd = string.Format(
                    "INSERT INTO maptransit_staticExport(fStaticExportType,fExportStyleName,fIsSelect,fSelectRecord) VALUES('{0}','{1}',{2},'{3}')",
                    SqlText.Escape(exportType), SqlText.Escape(fExportTitle), 0, SqlText.Escape(fColumnRecord));
                // result reports only the insert; the id lookup below never changes it.
                result = dBBase.AddRecord(strAdd);
                dBBase.Dispose();

                //获取刚才插入的数据
                var cfgs = GetExportCfgs(exportType);
                // exportId becomes the largest fExportId among all rows of this type after the
                // insert, read on a new connection. With ids 3, 7 and 9 present, it is 9. It stays
                // 0 when no row comes back.
                if (cfgs.Count > 0)
                {
                    foreach (var cfg in cfgs)
                    {
                        if (cfg.ExportId > exportId)
                        {
                            exportId = cfg.ExportId;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(string.Format("新增导出样式异常:{0}", ex));
            }
            return result;
        }

        /// <summary>
        /// 删除导出样式
        /// </summary>
        /// <param name="exportId">样式导出ID</param>
        /// <returns></returns>
        public bool DeleteRecord(int exportId)
        {
            bool result = false;
            try
            {
                DBBase dBBase = new DBBase();
                // The id is formatted in as a number, so no quoting or escaping applies.
                string strSave = string.Format("DELETE FROM maptransit_staticExport WHERE fExportId={0}", exportId);
                // UpdateRecord only runs the statement and reports whether any row changed, which
                // here means a row was deleted.
                result = dBBase.UpdateRecord(strSave);
                dBBase.Dispose();
            }
            catch (Exception ex)
            {
                Console.WriteLine(string.Format("删除导出样式异常:{0}", ex));
            }
            return result;
        }

        /// <summary>
        /// 设置默认导出样式
        /// </summary>
        /// <param name="exportType">导出类型</param>
        /// <param name="id">样式导出ID</param>
        /// <returns></returns>
        public bool UpdateSeletedRecord(DBOperatorLib.StaticExportType exportType, int id)
        {
            bool result = false;
            try
            {
                DBBase dBBase = new DBBase();
                string strSave = string.Empty;
                //先设置当前业务的所有导出样式为未选中样式，再设置指定导出样式为选中状态
                strSave = string.Format("UPDATE maptransit_staticExport SET fIsSelect=0 WHERE fStaticExportType='{0}';UPDATE maptransit_staticExport SET fIsSelect=1 WHERE fExportId={1}", exportType, id);
                // exportType enters the text as its ToString form and must equal the stored
                // fStaticExportType. The second statement finds the style by id alone.
                result = dBBase.UpdateRecord(strSave);
                dBBase.Dispose();
            }
            catch (Exception ex)
            {
                Console.WriteLine(string.Format("设置默认导出样式异常:{0}", ex));
            }
            return result;

        }
    }
}

namespace DBOperatorLib
{
    /// <summary>
    /// 导出列表数据实体
    /// </summary>
    public class StaticExportCfg
    {
        private int _exportId;      //样式导出ID
        private string _staticExportType;       //导出类型
        private string _exportStyleName;        //导出样式名称
        private string _selectRecord;           //自定义导出列记录
        private bool _isSelected;               //是否默认样式

        /// <summary>
        /// 样式导出ID
        /// </summary>
        public int ExportId
        {
            get { return _exportId; }
            set { _exportId = value; }
        }

        /// <summary>
        /// 导出类型
        /// </summary>
        public string StaticExportType
        {
            get { return _staticExportType; }
            set { _staticExportType = value; }
        }

        /// <summary>
        /// 导出样式名称
        /// </summary>
        public string ExportStyleName
        {
            get { return _exportStyleName; }
            set { _exportStyleName = value; }
        }

        /// <summary>
        /// 自定义导出列记录
        /// </summary>
        public string SelectRecord
        {
            get { return _selectRecord; }
            set { _selectRecord = value; }
        }

        /// <summary>
        /// 是否默认样式
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }

    }

}

namespace DBOperatorLib
{
    /// <summary>
    /// 打印服务配置表操作类
    /// </summary>
    public class ConfigPrint
    {
        /// <summary>
        /// 获取打印配置
        /// </summary>
        /// <param name="printType">打印的类型</param>
        /// <returns></returns>
        public PrintCfg GetPrintCfg(string printType)
        {
            // There is no try block in this class, so a database error reaches the caller.
            DataTable dt = new DataTable();
            DBBase ob = new DBBase();
            // Rows are sorted by fid descending and only the first is used, so the row with the
            // highest fid for the type wins.
            dt = ob.GetRecord(string.Format("SELECT * FROM maptransit_PrintConfig WHERE fPrintType = '{0}' ORDER BY fid DESC", SqlText.Escape(printType)));
            ob.Dispose();
            if (dt != null && dt.Rows.Count > 0)
            {
                PrintCfg pcfg = new PrintCfg();
                pcfg.PrintType = printType;
                float margin = 0f;
                int param = 0;
                // A flag is true only when its text parses to exactly 1. Unparsable text leaves
                // the flag false, and an unparsable margin likewise stays 0.
                if (int.TryParse(dt.Rows[0]["fIsPrivew"].ToString(), out param))
                { pcfg.IsPrivew = (param == 1); }
                if (int.TryParse(dt.Rows[0]["fIsLandscape"].ToString(), out param))
                { pcfg.IsLandscape = (param == 1); }
                if (float.TryParse(dt.Rows[0]["fMarginLeft"].ToString(), out margin))
                { pcfg.MarginLeft = margin; }
                if (float.TryParse(dt.Rows[0]["fMarginTop"].ToString(), out margin))
                { pcfg.MarginTop = margin; }
                // Paper holds the fPaperSize column, while Style below holds the fPaper column.
                pcfg.Paper = dt.Rows[0]["fPaperSize"].ToString();
                pcfg.PrinterName = dt.Rows[0]["fPrinterName"].ToString();
                pcfg.Style = dt.Rows[0]["fPaper"].ToString();

                return pcfg;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取打印配置
        /// </summary>
        /// <param name="printType">打印类型</param>
        /// <param name="printerName">打印机名称</param>
        /// <returns></returns>
        public PrintCfg GetPrintCfg(string printType, string printerName)
        {
            DataTable dt = new DataTable();
            DBBase ob = new DBBase();
            // Matches type and printer together; with no ORDER BY, the first row returned is used
            // when several match.
            dt = ob.GetRecord(string.Format("SELECT * FROM maptransit_PrintConfig where fPrintType = '{0}' and fPrinterName ='{1}';", SqlText.Escape(printType), SqlText.Escape(printerName)));
            ob.Dispose();
            if (dt != null && dt.Rows.Count > 0)
            {
                PrintCfg pcfg = new PrintCfg();
                pcfg.PrintType = printType;
                float margin = 0f;
                int param = 0;
                if (int.TryParse(dt.Rows[0]["fIsPrivew"].ToString(), out param))
                { pcfg.IsPrivew = (param == 1); }
                if (int.TryParse(dt.Rows[0]["fIsLandscape"].ToString(), out param))
                { pcfg.IsLandscape = (param == 1); }
                if (float.TryParse(dt.Rows[0]["fMarginLeft"].ToString(), out margin))
                { pcfg.MarginLeft = margin; }
                if (float.TryParse(dt.Rows[0]["fMarginTop"].ToString(), out margin))
                { pcfg.MarginTop = margin; }
                pcfg.Paper = dt.Rows[0]["fPaperSize"].ToString();
                // Unlike PrintType, PrinterName is read back from the row rather than taken from
                // the argument.
                pcfg.PrinterName = dt.Rows[0]["fPrinterName"].ToString();
                pcfg.Style = dt.Rows[0]["fPaper"].ToString();

                return pcfg;
            }
            else
            {
                // Null here is what makes AddOrUpateSubRecord insert instead of update.
                return null;
            }
        }

        /// <summary>
        /// 更新打印配置
        /// </summary>
        /// <param name="cfg"></param>
        /// <returns></returns>
        public bool UpdatePrintCfg(PrintCfg cfg)
        {
            // Every field of cfg is forwarded, so cfg must not be null.
            return UpdatePrintCfg(cfg.PrintType, cfg.PrinterName, cfg.Paper, cfg.MarginTop, cfg.MarginLeft, cfg.IsPrivew, cfg.Style, cfg.IsLandscape);
        }

        /// <summary>
        /// 更新打印配置
        /// </summary>
        /// <param name="type">打印类型</param>
        /// <param name="printerName">打印机名称</param>
        /// <param name="paper">纸张名称</param>
        /// <param name="marginTop">上边距</param>
        /// <param name="marginLeft"> 左边距</param>
        /// <param name="isPreview">是否打印预览</param>
        /// <param name="style">打印样式</param>
        /// <returns></returns>
        public bool UpdatePrintCfg(string type, string printerName, string paper, float marginTop, float marginLeft, bool isPreview, string style, bool isLandscape = false)
        {
            // SQLite identifiers ignore case, so fpaperSize and fPaperSize name the same column.
            // Flags are stored as 1 or 0, matching the == 1 test on read. If no row exists for
            // this printer and type, the result is false and no row is added.
            string sqlUp = string.Format("UPDATE `maptransit_PrintConfig` SET `fpaperSize`='{2}',`fmarginTop`={3},`fmarginLeft`={4},`fisPrivew`={5},`fpaper`='{6}',`fisLandscape`={7} WHERE `fPrinterName`='{1}' AND `fprintType` = '{0}';", SqlText.Escape(type), SqlText.Escape(printerName), SqlText.Escape(paper), marginTop, marginLeft, isPreview ? 1 : 0, SqlText.Escape(style), isLandscape ? 1 : 0);
            DBBase ob = new DBBase();
            bool result = ob.UpdateRecord(sqlUp);
            ob.Dispose();
            return result;
        }

        /// <summary>
        /// 插入或更新打印配置
        /// </summary>
        /// <param name="printSubType"></param>
        /// <param name="printerName"></param>
        /// <param name="paper"></param>
        /// <param name="marginTop"></param>
        /// <param name="marginLeft"></param>
        /// <param name="isPreview"></param>
        /// <param name="style"></param>
        /// <param name="isLandscape"></param>
        /// <returns></returns>
        public bool AddOrUpateSubRecord(string printSubType, string printerName, string paper, float marginTop, float marginLeft, bool isPreview, string style, bool isLandscape = false)
        {
            // Constructing DBBase opens nothing; its connection opens on the first AddRecord or
            // UpdateRecord, after GetPrintCfg has closed its own.
            DBBase dBBase = new DBBase();
            string strSave = string.Empty;
            bool result;
            //查询是否保存过打印设置
            if (GetPrintCfg(printSubType, printerName) == null)
            {
                //新建打印设置
                strSave = string.Format("INSERT INTO `maptransit_PrintConfig` (`fprintType`, `fprinterName`, `fpaperSize`, `fmarginTop`, `fmarginLeft`, `fisPrivew`, `fpaper`, `fisLandscape`) VALUES ('{0}', '{1}', '{2}', {3}, {4}, {5}, '{6}', {7})",
                    SqlText.Escape(printSubType), SqlText.Escape(printerName), SqlText.Escape(paper), marginTop, marginLeft, isPreview ? 1 : 0,  SqlText.Escape(style), isLandscape ? 1 : 0);

                // The lookup keys on type and printer, so each printer keeps its own row for each
                // print type.
                result = dBBase.AddRecord(strSave);
            }
            else
            {
                //更新打印设置
                strSave = string.Format("UPDATE `maptransit_PrintConfig` SET `fpaperSize`='{2}', `fmarginTop`={3}, `fmarginLeft`={4}, `fisPrivew`={5}, `fpaper`='{6}', `fisLandscape`={7} WHERE `fPrinterName`='{1}' AND `fprintType`='{0}';",
                    SqlText.Escape(printSubType), SqlText.Escape(printerName), SqlText.Escape(paper), marginTop, marginLeft, isPreview ? 1 : 0, SqlText.Escape(style), isLandscape ? 1 : 0);

                // Every row with this printer and type is updated, so duplicate rows all receive
                // the same values.
                result = dBBase.UpdateRecord(strSave);
            }
            dBBase.Dispose();
            return result;
        }
    }
}

namespace DBOperatorLib
{
    /// <summary>
    /// 打印服务配置实体
    /// </summary>
    public class PrintCfg
    {
        private string _printType;
        private string _printerName;
        private string _paper;
        private float _topMargin;
        private float _leftMargin;
        /// <summary>
        /// Mirrors the fIsPrivew column, which ConfigPrint stores as 1 or 0 and reads back as true
        /// only for 1.
        /// </summary>
        private bool _isPrivew;
        private string _style;
        private bool _isLandscape;
        /// <summary>
        /// 打印类型
        /// </summary>
        public string PrintType
        {
            get { return _printType; }
            set { _printType = value; }
        }

        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName
        {
            get { return _printerName; }
            set { _printerName = value; }
        }

        /// <summary>
        /// 打印纸张
        /// </summary>
        public string Paper
        {
            get { return _paper; }
            set { _paper = value; }
        }

        /// <summary>
        /// 页边距上边距
        /// </summary>
        public float MarginTop
        {
            get { return _topMargin; }
            set { _topMargin = value; }
        }

        /// <summary>
        /// 页边距左边距
        /// </summary>
        public float MarginLeft
        {
            get { return _leftMargin; }
            set { _leftMargin = value; }
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        public bool IsPrivew
        {
            get { return _isPrivew; }
            set { _isPrivew = value; }
        }

        /// <summary>
        /// 打印样式
        /// </summary>
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }

        /// <summary>
        /// 是否横向打印
        /// </summary>
        public bool IsLandscape
         {
            get { return _isLandscape; }
            set { _isLandscape = value; }
        }
    }
}
