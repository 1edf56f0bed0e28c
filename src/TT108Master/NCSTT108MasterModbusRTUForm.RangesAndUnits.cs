/*
 * Builds each channel's wire and unit choice tables from a numeric sensor type code, supplies
 * range limits for a sensor type name and unit, and converts readings between unit IDs. The two
 * Update methods clear and refill the SensorWire_DataTable and SensorUnit_DataTable of the entry
 * for a channel in mapChannelParametersDataModel, so each call replaces the earlier choices.
 * ConvertValue converts the source unit to Celsius, snaps the result to a nearby Celsius range
 * limit, converts it to the target unit, snaps it again against that unit's limits, and rounds to
 * two decimals. Range limits live in two parallel sets of tables, one picked by unit text for
 * display and one picked by unit ID for snapping. The two sets must hold the same numbers. The
 * About dialog and the single traffic window are opened from the menu handlers here.
 */
using EasyModbusClientExample.TT108Master.Communication;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace EasyModbusClientExample.TT108Master
{
    public partial class NCSTT108MasterModbusRTUForm : Form
    {
        /// <summary>
        /// 根据传感器类型判断对应的接线方式显示
        /// </summary>
        /// <param name="iNumber">通道号</param>
        /// <param name="bType">传感器类型</param>
        public void UpdateWireDataTableByType(int iNumber, byte bType)
        {
            //要根据传感器的类型确定传感器的接线方式
            if (bType >= 7 && bType <= 15)
            {
                // The table is cleared first, so calling this again for the same channel replaces
                // the wire choices instead of piling up duplicate rows.
                mapChannelParametersDataModel[iNumber].SensorWire_DataTable.Rows.Clear();
                // NewRow only creates a row with the table's columns. The row is not part of the
                // table until Rows.Add attaches it, so each row needs both calls.
                DataRow tWire = mapChannelParametersDataModel[iNumber].SensorWire_DataTable.NewRow();
                // The ID column holds the wire count (2 or 3) and Name holds the text shown to the
                // user. For example, type 7 gets one 2-wire row here and one mV unit in
                // UpdateUnitDataTableByType.
                tWire["ID"] = 2;
                tWire["Name"] = "2线制";
                mapChannelParametersDataModel[iNumber].SensorWire_DataTable.Rows.Add(tWire);
            }
            else
            {
                // Any type code outside 7–15, including unknown codes, offers both 2-wire and
                // 3-wire.
                mapChannelParametersDataModel[iNumber].SensorWire_DataTable.Rows.Clear();
                // For example, type 4 gets two rows here, IDs 2 and 3, and the four temperature
                // units in UpdateUnitDataTableByType.
                DataRow tWire = mapChannelParametersDataModel[iNumber].SensorWire_DataTable.NewRow();
                tWire["ID"] = 2;
                tWire["Name"] = "2线制";
                mapChannelParametersDataModel[iNumber].SensorWire_DataTable.Rows.Add(tWire);

                // Reusing tWire is fine because NewRow returns a fresh row each time, and the
                // 2-wire row has already been added to the table.
                tWire = mapChannelParametersDataModel[iNumber].SensorWire_DataTable.NewRow();
                tWire["ID"] = 3;
                tWire["Name"] = "3线制";
                mapChannelParametersDataModel[iNumber].SensorWire_DataTable.Rows.Add(tWire);
            }
        }
        /// <summary>
        /// 根据传感器类型显示不同的单位
        /// </summary>
        /// <param name="iNumber">通道号</param>
        /// <param name="bType">传感器类型</param>
        public void UpdateUnitDataTableByType(int iNumber, ushort bType) {
            // Type codes 3–6 and 8–15 get the four temperature units, 1 and 2 get ohms only, and 7
            // gets millivolts only. Any other code returns without touching the table, so it keeps
            // whatever units it held before.
            if ((bType >= 3 && bType <= 6) || (bType >= 8 && bType <= 15))
            {
                //ℒmV 的传感器，支持 ℃、F、K、R
                mapChannelParametersDataModel[iNumber].SensorUnit_DataTable.Rows.Clear();
                // The keys are the unit IDs that ConvertValue and GetSensorUnitsRanges test: 1000
                // K, 1001 Celsius, 1002 Fahrenheit, 1003 Rankine. They are added in this order, so
                // the rows appear in this order.
                Dictionary<ushort, string> mapTemp = new Dictionary<ushort, string>();
                mapTemp.Add(1000, "K");
                mapTemp.Add(1001, STR_UNIT_CELSIUS);
                mapTemp.Add(1002, STR_UNIT_FAHRENHEIT);
                mapTemp.Add(1003, STR_UNIT_RANKINE);
                // Each unit becomes one row. Name is the same text that GetUpperLowerRange
                // compares against, and ID is the kind of number that ConvertValue's unit
                // parameters test, so both columns must stay in step with those methods.
                foreach (ushort iKey in mapTemp.Keys)
                {
                    DataRow tDotUnit = mapChannelParametersDataModel[iNumber].SensorUnit_DataTable.NewRow();
                    // The key is stored as the unit ID, so a selection in this table can be passed
                    // straight to ConvertValue as a source or target unit.
                    tDotUnit["ID"] = iKey;
                    tDotUnit["Name"] = mapTemp[iKey];
                    mapChannelParametersDataModel[iNumber].SensorUnit_DataTable.Rows.Add(tDotUnit);
                }
            }
            else if (bType == 1 || bType == 2)  //支持欧姆单位
            {
                // Clearing happens inside each matching branch, never before the checks. This is
                // why an unmatched type code leaves the old rows in place.
                mapChannelParametersDataModel[iNumber].SensorUnit_DataTable.Rows.Clear();
                Dictionary<ushort, string> mapTemp = new Dictionary<ushort, string>();
                // 1281 is the ohm ID. ConvertToCelsius and ConvertFromCelsius return it unchanged,
                // so ohm readings are never scaled by a conversion.
                mapTemp.Add(1281, STR_UNIT_OHM);
                foreach (ushort iKey in mapTemp.Keys)
                {
                    DataRow tDotUnit = mapChannelParametersDataModel[iNumber].SensorUnit_DataTable.NewRow();
                    tDotUnit["ID"] = iKey;
                    tDotUnit["Name"] = mapTemp[iKey];
                    mapChannelParametersDataModel[iNumber].SensorUnit_DataTable.Rows.Add(tDotUnit);
                }
            }
            else if (bType == 7) //支持 mV 单位
            {
                // Type 7 appears only in this branch, so it never receives temperature units, even
                // though the wire method groups it with 8–15.
                mapChannelParametersDataModel[iNumber].SensorUnit_DataTable.Rows.Clear();
                Dictionary<ushort, string> mapTemp = new Dictionary<ushort, string>();
                // 1243 is the millivolt ID, and the conversions pass it through unchanged, like
                // 1281.
                mapTemp.Add(1243, STR_UNIT_MV);
                foreach (ushort iKey in mapTemp.Keys)
                {
                    DataRow tDotUnit = mapChannelParametersDataModel[iNumber].SensorUnit_DataTable.NewRow();
                    tDotUnit["ID"] = iKey;
                    tDotUnit["Name"] = mapTemp[iKey];
                    mapChannelParametersDataModel[iNumber].SensorUnit_DataTable.Rows.Add(tDotUnit);
                }
            }
        }


        #region 菜单点击事件处理
        /// <summary>
        /// ShowDialog opens the dialog modally, so this form takes no input until the user closes
        /// it.
        /// </summary>
        private void 关于AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About fAbout = new About();
            fAbout.ShowDialog();
        }
        /// <summary>
        /// Only one traffic window is kept. The live instance in comTraffic is reused, and a new
        /// one is created once the user has closed the old one, because closing a form opened with
        /// Show disposes it and sets IsDisposed.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            try
            {
                //未打开则打开通讯流量窗口
                if(comTraffic == null || comTraffic.IsDisposed)
                {
                    // The new instance is stored in comTraffic, so a second click while the window
                    // is still open reaches the same object and opens no second window.
                    comTraffic = new CommunicationTrafficForm();
                }
                // Show is modeless, so the traffic window and this form can be used at the same
                // time.
                comTraffic.Show();
            }
            catch (Exception ex)
            {
                // Errors from opening the window are shown in the status bar instead of being
                // thrown.
                toolStripStatusLabel2.Text = ex.Message;
            }
        }
        #endregion

        /// <summary>
        /// 根据传感器类型和单位获取其量程的上下限
        /// </summary>
        /// <param name="fUpper">上限</param>
        /// <param name="fLower">下限</param>
        /// <param name="strType">传感器类型</param>
        /// <param name="strUnit">单位</param>
        public void GetUpperLowerRange(ref float fUpper, ref float fLower, string strType, string strUnit)
        {
            // Units are matched by their display text, not by ID. Millivolts and ohms share the
            // Celsius table, so their limits are the raw signal limits, and an unknown unit leaves
            // fUpper and fLower unchanged.
            if (strUnit == "K")
                this.GetUpperLowerRangeOfKELVINS(ref fUpper, ref fLower, strType);
            else if (strUnit == STR_UNIT_CELSIUS || strUnit == STR_UNIT_MV || strUnit == STR_UNIT_OHM)
                this.GetUpperLowerRangeOfCELSIUS_mV_Ohm(ref fUpper, ref fLower, strType);
            else if (strUnit == STR_UNIT_FAHRENHEIT)
                this.GetUpperLowerRangeOfFAHRENHEIT(ref fUpper, ref fLower, strType);
            else if (strUnit == STR_UNIT_RANKINE)
                this.GetUpperLowerRangeOfRANKINE(ref fUpper, ref fLower, strType);
        }
        /// <summary>
        /// Used for Celsius, mV and ohm, so the same numbers mean degrees, millivolts or ohms
        /// depending on the unit. For example, a 500OHM sensor shown in ohms gets 0..500. If no
        /// name matches, fUpper and fLower keep the values the caller passed in. strType must not
        /// be null, because ToUpper is called on it directly.
        /// </summary>
        private void GetUpperLowerRangeOfCELSIUS_mV_Ohm(ref float fUpper, ref float fLower, string strType)
        {
            // The type is matched by case-insensitive substring, and the first match wins.
            // "RTD_PT100" also matches "RTD_PT1000", which is why both names share one range. If
            // new names are added, they must not contain an earlier key.
            if (strType.ToUpper().Contains("500OHM")) //膜片电位计 500欧
            {
                // For a potentiometer type, these limits are the resistance span in ohms.
                fUpper = 500;
                fLower = 0;
            }
            else if (strType.ToUpper().Contains("4000OHM")) //线绕电位计 4000欧
            {
                fUpper = 4000;
                fLower = 0;
            }
            else if (strType.ToUpper().Contains("RTD_CU50") || strType.ToUpper().Contains("RTD_CU100")) //铜电阻 Cu50/Cu100
            {
                fUpper = 150;
                fLower = -50;
            }
            else if (strType.ToUpper().Contains("RTD_PT100") || strType.ToUpper().Contains("RTD_PT1000")) //铂电阻 Pt100/Pt1000
            {
                fUpper = 850;
                fLower = -200;
            }
            else if (strType.ToUpper().Contains("100MV")) //毫伏信号 100mV
            {
                // For the 100 mV type, the span is symmetric, -100..100.
                fUpper = 100;
                fLower = -100;
            }
            //热电偶
            else if (strType.ToUpper().Contains("TC_TYPE_B"))
            {
                // Thermocouple limits follow. The letter after TC_TYPE_ picks the row, and R and S
                // share one range.
                fUpper = 1820;
                fLower = 0;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_E"))
            {
                fUpper = 1000;
                fLower = -270;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_J"))
            {
                fUpper = 1200;
                fLower = -210;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_K"))
            {
                fUpper = 1372;
                fLower = -270;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_N"))
            {
                fUpper = 1300;
                fLower = -270;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_R") || strType.ToUpper().Contains("TC_TYPE_S"))
            {
                fUpper = 1768;
                fLower = -50;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_T"))
            {
                fUpper = 400;
                fLower = -270;
            }
        }
        /// <summary>
        /// The branches and keys are in the same order as the Celsius table. Each limit is the
        /// Celsius number plus 273.15, added in float. For example, RTD_PT100 gives 1123.15 K and
        /// 73.15 K.
        /// </summary>
        private void GetUpperLowerRangeOfKELVINS(ref float fUpper, ref float fLower, string strType)
        {
            if (strType.ToUpper().Contains("500OHM")) //膜片电位计 500欧
            {
                // Each Kelvin limit is its Celsius limit plus 273.15. For example, type K is
                // -270..1372 °C, which gives 3.15..1645.15 K.
                fUpper = 500 + 273.15f;
                // 0 + 273.15f is simply 273.15. It is written this way to keep the same "Celsius +
                // offset" pattern as the other rows.
                fLower = 0 + 273.15f;
            }
            else if (strType.ToUpper().Contains("4000OHM")) //线绕电位计 4000欧
            {
                fUpper = 4000 + 273.15f;
                fLower = 0 + 273.15f;
            }
            else if (strType.ToUpper().Contains("RTD_CU50") || strType.ToUpper().Contains("RTD_CU100")) //铜电阻 Cu50/Cu100
            {
                fUpper = 150 + 273.15f;
                fLower = -50 + 273.15f;
            }
            else if (strType.ToUpper().Contains("RTD_PT100") || strType.ToUpper().Contains("RTD_PT1000")) //铂电阻 Pt100/Pt1000
            {
                fUpper = 850 + 273.15f;
                fLower = -200 + 273.15f;
            }
            else if (strType.ToUpper().Contains("100MV")) //毫伏信号 100mV
            {
                fUpper = 100 + 273.15f;
                fLower = -100 + 273.15f;
            }
            //热电偶
            else if (strType.ToUpper().Contains("TC_TYPE_B"))
            {
                fUpper = 1820 + 273.15f;
                fLower = 0 + 273.15f;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_E"))
            {
                fUpper = 1000 + 273.15f;
                fLower = -270 + 273.15f;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_J"))
            {
                fUpper = 1200 + 273.15f;
                fLower = -210 + 273.15f;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_K"))
            {
                fUpper = 1372 + 273.15f;
                fLower = -270 + 273.15f;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_N"))
            {
                fUpper = 1300 + 273.15f;
                fLower = -270 + 273.15f;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_R") || strType.ToUpper().Contains("TC_TYPE_S"))
            {
                fUpper = 1768 + 273.15f;
                fLower = -50 + 273.15f;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_T"))
            {
                fUpper = 400 + 273.15f;
                fLower = -270 + 273.15f;
            }
        }
        /// <summary>
        /// Each limit is the Celsius limit × 9 / 5 + 32. For example, RTD_PT100 -200..850 °C
        /// becomes -328..1562 °F. The integer expressions are computed as int and become float only
        /// when they are assigned.
        /// </summary>
        private void GetUpperLowerRangeOfFAHRENHEIT(ref float fUpper, ref float fLower, string strType)
        {
            if (strType.ToUpper().Contains("500OHM")) //膜片电位计 500欧
            {
                // The integer arithmetic is exact here because every Celsius limit that uses it is
                // a multiple of 5. For example, -270 gives -486 + 32 = -454.
                fUpper = (500 * 9 / 5) + 32;
                fLower = (0 * 9 / 5) + 32;
            }
            else if (strType.ToUpper().Contains("4000OHM")) //线绕电位计 4000欧
            {
                fUpper = (4000 * 9 / 5) + 32;
                fLower = (0 * 9 / 5) + 32;
            }
            else if (strType.ToUpper().Contains("RTD_CU50") || strType.ToUpper().Contains("RTD_CU100")) //铜电阻 Cu50/Cu100
            {
                fUpper = (150 * 9 / 5) + 32;
                fLower = (-50 * 9 / 5) + 32;
            }
            else if (strType.ToUpper().Contains("RTD_PT100") || strType.ToUpper().Contains("RTD_PT1000")) //铂电阻 Pt100/Pt1000
            {
                fUpper = (850 * 9 / 5) + 32;
                fLower = (-200 * 9 / 5) + 32;
            }
            else if (strType.ToUpper().Contains("100MV")) //毫伏信号 100mV
            {
                fUpper = (100 * 9 / 5) + 32;
                fLower = (-100 * 9 / 5) + 32;
            }
            //热电偶
            else if (strType.ToUpper().Contains("TC_TYPE_B"))
            {
                // 1820 × 9 = 16380, and 16380 / 5 = 3276, plus 32 gives 3308 °F.
                fUpper = (1820 * 9 / 5) + 32;
                fLower = (0 * 9 / 5) + 32;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_E"))
            {
                fUpper = (1000 * 9 / 5) + 32;
                fLower = (-270 * 9 / 5) + 32;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_J"))
            {
                // 1200 °C gives 2192 °F, and -210 × 9 / 5 = -378 gives -346 °F.
                fUpper = (1200 * 9 / 5) + 32;
                fLower = (-210 * 9 / 5) + 32;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_K"))
            {
                // 1372 is not a multiple of 5, so the division uses 5f: 1372 × 9 / 5 = 2469.6,
                // plus 32 gives 2501.6.
                fUpper = (1372 * 9 / 5f) + 32;
                fLower = (-270 * 9 / 5) + 32;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_N"))
            {
                fUpper = (1300 * 9 / 5) + 32;
                fLower = (-270 * 9 / 5) + 32;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_R") || strType.ToUpper().Contains("TC_TYPE_S"))
            {
                // 1768 × 9 / 5f = 3182.4, plus 32 gives 3214.4.
                fUpper = (1768 * 9 / 5f) + 32;
                fLower = (-50 * 9 / 5) + 32;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_T"))
            {
                fUpper = (400 * 9 / 5) + 32;
                fLower = (-270 * 9 / 5) + 32;
            }
        }
        /// <summary>
        /// The 273.15f term makes the whole expression float before the × 9 and / 5, so no integer
        /// truncation occurs here. Branch order and keys match the Celsius table.
        /// </summary>
        private void GetUpperLowerRangeOfRANKINE(ref float fUpper, ref float fLower, string strType)
        {
            if (strType.ToUpper().Contains("500OHM")) //膜片电位计 500欧
            {
                // Each Rankine limit is (Celsius + 273.15) × 9 / 5. For example, 500 °C gives
                // 1391.67 °R, and 0 °C gives 491.67.
                fUpper = (500 + 273.15f) * 9 / 5;
                fLower = (0 + 273.15f) * 9 / 5;
            }
            else if (strType.ToUpper().Contains("4000OHM")) //线绕电位计 4000欧
            {
                fUpper = (4000 + 273.15f) * 9 / 5;
                fLower = (0 + 273.15f) * 9 / 5;
            }
            else if (strType.ToUpper().Contains("RTD_CU50") || strType.ToUpper().Contains("RTD_CU100")) //铜电阻 Cu50/Cu100
            {
                fUpper = (150 + 273.15f) * 9 / 5;
                fLower = (-50 + 273.15f) * 9 / 5;
            }
            else if (strType.ToUpper().Contains("RTD_PT100") || strType.ToUpper().Contains("RTD_PT1000")) //铂电阻 Pt100/Pt1000
            {
                fUpper = (850 + 273.15f) * 9 / 5;
                fLower = (-200 + 273.15f) * 9 / 5;
            }
            else if (strType.ToUpper().Contains("100MV")) //毫伏信号 100mV
            {
                fUpper = (100 + 273.15f) * 9 / 5;
                fLower = (-100 + 273.15f) * 9 / 5;
            }
            //热电偶
            else if (strType.ToUpper().Contains("TC_TYPE_B"))
            {
                fUpper = (1820 + 273.15f) * 9 / 5;
                fLower = (0 + 273.15f) * 9 / 5;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_E"))
            {
                fUpper = (1000 + 273.15f) * 9 / 5;
                fLower = (-270 + 273.15f) * 9 / 5;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_J"))
            {
                fUpper = (1200 + 273.15f) * 9 / 5;
                fLower = (-210 + 273.15f) * 9 / 5;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_K"))
            {
                // (1372 + 273.15) × 9 / 5 = 2961.27 °R, and the lower limit (3.15) × 9 / 5 gives
                // 5.67 °R.
                fUpper = (1372 + 273.15f) * 9 / 5;
                fLower = (-270 + 273.15f) * 9 / 5;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_N"))
            {
                fUpper = (1300 + 273.15f) * 9 / 5;
                fLower = (-270 + 273.15f) * 9 / 5;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_R") || strType.ToUpper().Contains("TC_TYPE_S"))
            {
                fUpper = (1768 + 273.15f) * 9 / 5;
                fLower = (-50 + 273.15f) * 9 / 5;
            }
            else if (strType.ToUpper().Contains("TC_TYPE_T"))
            {
                fUpper = (400 + 273.15f) * 9 / 5;
                fLower = (-270 + 273.15f) * 9 / 5;
            }
        }

        /// <summary>
        /// 转换值函数
        /// </summary>
        /// <param name="strSensorType">传感器类型</param>
        /// <param name="fValue">原始值</param>
        /// <param name="uSrcUnit">源单位</param>
        /// <param name="uDstUnit">目标单位</param>
        /// <returns>转换后的结果</returns>
        public float ConvertValue(string strSensorType, float fValue, uint uSrcUnit, uint uDstUnit)
        {
            //①先将源值转换为摄氏度
            float fTemp = ConvertToCelsius(fValue, uSrcUnit);

            //②根据传感器类型来处理边界值
            float fTemp2 = ModifiedBoundaryValue(fTemp, strSensorType, UNIT_CELSIUS);

            //③然后再将摄氏度含义的值转换为指定的单位
            float fTemp3 = ConvertFromCelsius(fTemp2, uDstUnit); 

            //④最后再根据传感器类型来处理边界值
            fTemp2 = ModifiedBoundaryValue(fTemp3, strSensorType, uDstUnit);

            //⑤保留两位小数
            return (float)Math.Round(fTemp2, 2);
        }

        #region 私有辅助函数定义
        /// <summary>
        /// 将指定单位的温度换算为摄氏度
        /// </summary>
        /// <param name="fSrcValue">原始值</param>
        /// <param name="SrcUnit">源单位</param>
        /// <returns>摄氏度单位的结果值</returns>
        private float ConvertToCelsius(float fSrcValue, uint SrcUnit)
        {
            // The default of 0 is what an unknown source unit produces. In ConvertValue that 0 °C
            // is then converted on, so an unknown source converted to Kelvin yields 273.15 before
            // snapping and rounding.
            float fResult = 0;

            // The IDs match those written into the unit table. 1243 (mV) and 1281 (ohm) are passed
            // through unchanged, just like Celsius.
            if(SrcUnit == 1000)
            {
                // For example, 273.15 K gives 0 °C.
                fResult = fSrcValue - 273.15f;
            }
            else if(SrcUnit == UNIT_CELSIUS || SrcUnit == 1243 || SrcUnit == 1281)
            {
                // mV and ohm values have no temperature meaning, so they stay raw. They are later
                // snapped against the Celsius table, which holds the raw signal limits for those
                // types.
                fResult = fSrcValue;
            }
            else if(SrcUnit == 1002)
            {
                // For example, 212 °F gives (212 − 32) × 5 / 9 = 100 °C.
                fResult = (fSrcValue - 32) * 5 / 9f;
            }
            else if(SrcUnit == 1003)
            {
                // Rankine is converted through its absolute zero offset: 491.67 °R gives 0 °C.
                fResult = (fSrcValue - 491.67f) * 5 / 9f;
            }

            // Unknown units fall through and return 0.
            return fResult;
        }
        /// <summary>
        /// 将摄氏度单位的温度换算为指定的单位
        /// </summary>
        /// <param name="fCelsiusValue">摄氏度单位的温度</param>
        /// <param name="DstUnit">目标单位</param>
        /// <returns>转换后的结果</returns>
        private float ConvertFromCelsius(float fCelsiusValue, uint DstUnit)
        {
            // The same 0 default applies when the target unit is not recognized.
            float fResult = 0;

            // This is the inverse of ConvertToCelsius and uses the same unit IDs. For example, 100
            // °C gives 212 °F and 671.67 °R.
            if (DstUnit == 1000)
            {
                // For example, 0 °C gives 273.15 K, which undoes the Kelvin branch of
                // ConvertToCelsius.
                fResult = fCelsiusValue + 273.15f;
            }
            else if (DstUnit == UNIT_CELSIUS || DstUnit == 1243 || DstUnit == 1281)
            {
                fResult = fCelsiusValue;
            }
            else if (DstUnit == 1002)
            {
                // For example, -40 °C gives -40 × 9 / 5 + 32 = -40 °F.
                fResult = fCelsiusValue * 9 / 5f + 32;
            }
            else if (DstUnit == 1003)
            {
                // 0 °C gives 491.67 °R, which undoes the Rankine offset in ConvertToCelsius.
                fResult = fCelsiusValue * 9 / 5f + 491.67f;
            }

            // An unknown target unit returns 0.
            return fResult;
        }
        /// <summary>
        /// 修正边界值（避免带入计算少量误差）
        /// </summary>
        /// <param name="fValue">修正前的值</param>
        /// <param name="strSensorType">传感器类型</param>
        /// <param name="uUnit">单位</param>
        /// <returns>修正后的边界值</returns>
        private float ModifiedBoundaryValue(float fValue, string strSensorType, uint uUnit)
        {
            // Starting from the input means that a value not near either limit is returned
            // unchanged.
            float fResult = fValue;

            //根据传感器类型得到对应的量程范围（要确保上下限范围在外部定义正确）
            float fUpperRange = 0;
            // ConvertValue calls this twice, first with the Celsius ID and then with the target
            // ID, so the limits come from the table for the unit that the value is in at each
            // step.
            float fLowerRange = 0;
            // If the sensor type matches no known name, both bounds stay 0, so only values within
            // 0.009 of zero are snapped, and they become 0.
            GetSensorUnitsRanges(strSensorType, uUnit, ref fUpperRange, ref fLowerRange);

            //做修正
            float fRange = 0.009f;
            // The value is compared with each bound directly, so only a value near that bound
            // snaps to it. For example, with a 100 mV range of -100..100, an input of 99.995
            // snaps to 100 and -99.995 to -100.
            float fTempFlag = Math.Abs(fValue - fUpperRange);
            // The difference is rounded to 3 decimals before the comparison, so float noise such
            // as 0.0090001 still counts as within 0.009.
            fTempFlag = (float)Math.Round(fTempFlag, 3);
            // For example, for RTD_PT100 in Celsius, 849.995 differs from 850 by 0.005 and snaps
            // to 850, while 849.98 differs by 0.02 and stays as it is.
            if (fTempFlag <= fRange)
                fResult = fUpperRange;
            // This check runs after the upper one, so when both bounds are within 0.009 the lower
            // bound wins.
            fTempFlag = Math.Abs(fValue - fLowerRange);
            // For example, for TC_TYPE_K in Celsius, -269.996 differs from -270 by 0.004, so it
            // becomes -270.
            fTempFlag = (float)Math.Round(fTempFlag, 3);
            // This check is not an else, so it can overwrite a result that the upper check has
            // already snapped.
            if (fTempFlag <= fRange)
                fResult = fLowerRange;

            // The snapped value is returned unrounded. ConvertValue does the final two-decimal
            // rounding.
            return fResult;
        }
        /// <summary>
        /// 根据传感器类型和单位获取其量程的上下限
        /// </summary>
        /// <param name="strSensorType">传感器类型</param>
        /// <param name="uSensorUnit">单位</param>
        /// <param name="fUpperRange">量程上限</param>
        /// <param name="fLowerRange">量程下限</param>
        /// <returns>操作结果（总为true）</returns>
        private bool GetSensorUnitsRanges(string strSensorType, uint uSensorUnit, ref float fUpperRange, ref float fLowerRange)
        {
            // bResult is never set to false, so this method always returns true, and
            // ModifiedBoundaryValue ignores the result.
            bool bResult = true;

            // This chooses the table by unit ID, whereas GetUpperLowerRange chooses by unit text.
            // The string-first argument order selects the ID-table overloads. An unknown ID leaves
            // both limits as the caller set them.
            if (uSensorUnit == 1000)
                this.GetUpperLowerRangeOfKELVINS(strSensorType, ref fUpperRange, ref fLowerRange);
            else if(uSensorUnit == UNIT_CELSIUS || uSensorUnit == 1243 || uSensorUnit == 1281)
                this.GetUpperLowerRangeOfCELSIUS(strSensorType, ref fUpperRange, ref fLowerRange);
            else if (uSensorUnit == 1002)
                this.GetUpperLowerRangeOfFAHRENHEIT(strSensorType, ref fUpperRange, ref fLowerRange);
            else if(uSensorUnit == 1003)
                this.GetUpperLowerRangeOfRANKINE(strSensorType, ref fUpperRange, ref fLowerRange);

            return bResult;
        }
        /// <summary>
        /// This holds the same per-type Celsius limits as GetUpperLowerRangeOfCELSIUS_mV_Ohm. Both
        /// tables must change together, or snapping will target different limits from the ones
        /// displayed.
        /// </summary>
        private bool GetUpperLowerRangeOfCELSIUS(string strSensorType, ref float fUpperRange, ref float fLowerRange)
        {
            // Like its Kelvin and Fahrenheit partners, this returns true on every path, whether or
            // not a type name matched.
            bool bResult = true;

            // The keys and their order are the same as in the display table, so the same
            // substring-matching rules apply, and strSensorType must not be null.
            if (strSensorType.ToUpper().Contains("500OHM")) //膜片电位计 500欧
            {
                fUpperRange = 500;
                fLowerRange = 0;
            }
            else if (strSensorType.ToUpper().Contains("4000OHM")) //线绕电位计 4000欧
            {
                fUpperRange = 4000;
                fLowerRange = 0;
            }
            else if (strSensorType.ToUpper().Contains("RTD_CU50") || strSensorType.ToUpper().Contains("RTD_CU100")) //铜电阻 Cu50/Cu100
            {
                fUpperRange = 150;
                fLowerRange = -50;
            }
            else if (strSensorType.ToUpper().Contains("RTD_PT100") || strSensorType.ToUpper().Contains("RTD_PT1000")) //铂电阻 Pt100/Pt1000
            {
                fUpperRange = 850;
                fLowerRange = -200;
            }
            else if (strSensorType.ToUpper().Contains("100MV")) //毫伏信号 100mV
            {
                fUpperRange = 100;
                fLowerRange = -100;
            }
            //热电偶
            else if (strSensorType.ToUpper().Contains("TC_TYPE_B"))
            {
                fUpperRange = 1820;
                fLowerRange = 0;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_E"))
            {
                fUpperRange = 1000;
                fLowerRange = -270;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_J"))
            {
                fUpperRange = 1200;
                fLowerRange = -210;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_K"))
            {
                fUpperRange = 1372;
                fLowerRange = -270;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_N"))
            {
                fUpperRange = 1300;
                fLowerRange = -270;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_R") || strSensorType.ToUpper().Contains("TC_TYPE_S"))
            {
                fUpperRange = 1768;
                fLowerRange = -50;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_T"))
            {
                fUpperRange = 400;
                fLowerRange = -270;
            }

            return bResult;
        }
        /// <summary>
        /// These Kelvin limits must stay in step with the display version that takes ref parameters
        /// first.
        /// </summary>
        private bool GetUpperLowerRangeOfKELVINS(string strSensorType, ref float fUpperRange, ref float fLowerRange)
        {
            // Same Kelvin numbers as the display version, each being Celsius + 273.15 in float.
            bool bResult = true;
            if (strSensorType.ToUpper().Contains("500OHM")) //膜片电位计 500欧
            {
                fUpperRange = 500 + 273.15f;
                fLowerRange = 0 + 273.15f;
            }
            else if (strSensorType.ToUpper().Contains("4000OHM")) //线绕电位计 4000欧
            {
                fUpperRange = 4000 + 273.15f;
                fLowerRange = 0 + 273.15f;
            }
            else if (strSensorType.ToUpper().Contains("RTD_CU50") || strSensorType.ToUpper().Contains("RTD_CU100")) //铜电阻 Cu50/Cu100
            {
                fUpperRange = 150 + 273.15f;
                fLowerRange = -50 + 273.15f;
            }
            else if (strSensorType.ToUpper().Contains("RTD_PT100") || strSensorType.ToUpper().Contains("RTD_PT1000")) //铂电阻 Pt100/Pt1000
            {
                fUpperRange = 850 + 273.15f;
                fLowerRange = -200 + 273.15f;
            }
            else if (strSensorType.ToUpper().Contains("100MV")) //毫伏信号 100mV
            {
                fUpperRange = 100 + 273.15f;
                fLowerRange = -100 + 273.15f;
            }
            //热电偶
            else if (strSensorType.ToUpper().Contains("TC_TYPE_B"))
            {
                fUpperRange = 1820 + 273.15f;
                fLowerRange = 0 + 273.15f;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_E"))
            {
                fUpperRange = 1000 + 273.15f;
                fLowerRange = -270 + 273.15f;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_J"))
            {
                fUpperRange = 1200 + 273.15f;
                fLowerRange = -210 + 273.15f;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_K"))
            {
                fUpperRange = 1372 + 273.15f;
                fLowerRange = -270 + 273.15f;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_N"))
            {
                fUpperRange = 1300 + 273.15f;
                fLowerRange = -270 + 273.15f;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_R") || strSensorType.ToUpper().Contains("TC_TYPE_S"))
            {
                fUpperRange = 1768 + 273.15f;
                fLowerRange = -50 + 273.15f;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_T"))
            {
                fUpperRange = 400 + 273.15f;
                fLowerRange = -270 + 273.15f;
            }

            return bResult;
        }
        /// <summary>
        /// These Fahrenheit limits must stay in step with the display version above.
        /// </summary>
        private bool GetUpperLowerRangeOfFAHRENHEIT(string strSensorType, ref float fUpperRange, ref float fLowerRange)
        {
            // The same integer-then-float Fahrenheit arithmetic as the display version, giving the
            // same exact values.
            bool bResult = true;
            if (strSensorType.ToUpper().Contains("500OHM")) //膜片电位计 500欧
            {
                fUpperRange = (500 * 9 / 5) + 32;
                fLowerRange = (0 * 9 / 5) + 32;
            }
            else if (strSensorType.ToUpper().Contains("4000OHM")) //线绕电位计 4000欧
            {
                fUpperRange = (4000 * 9 / 5) + 32;
                fLowerRange = (0 * 9 / 5) + 32;
            }
            else if (strSensorType.ToUpper().Contains("RTD_CU50") || strSensorType.ToUpper().Contains("RTD_CU100")) //铜电阻 Cu50/Cu100
            {
                fUpperRange = (150 * 9 / 5) + 32;
                fLowerRange = (-50 * 9 / 5) + 32;
            }
            else if (strSensorType.ToUpper().Contains("RTD_PT100") || strSensorType.ToUpper().Contains("RTD_PT1000")) //铂电阻 Pt100/Pt1000
            {
                fUpperRange = (850 * 9 / 5) + 32;
                fLowerRange = (-200 * 9 / 5) + 32;
            }
            else if (strSensorType.ToUpper().Contains("100MV")) //毫伏信号 100mV
            {
                fUpperRange = (100 * 9 / 5) + 32;
                fLowerRange = (-100 * 9 / 5) + 32;
            }
            //热电偶
            else if (strSensorType.ToUpper().Contains("TC_TYPE_B"))
            {
                fUpperRange = (1820 * 9 / 5) + 32;
                fLowerRange = (0 * 9 / 5) + 32;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_E"))
            {
                fUpperRange = (1000 * 9 / 5) + 32;
                fLowerRange = (-270 * 9 / 5) + 32;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_J"))
            {
                fUpperRange = (1200 * 9 / 5) + 32;
                fLowerRange = (-210 * 9 / 5) + 32;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_K"))
            {
                // As in the display table, 5f is needed here to keep the fraction, giving 2501.6
                // °F and not 2501.
                fUpperRange = (1372 * 9 / 5f) + 32;
                fLowerRange = (-270 * 9 / 5) + 32;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_N"))
            {
                fUpperRange = (1300 * 9 / 5) + 32;
                fLowerRange = (-270 * 9 / 5) + 32;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_R") || strSensorType.ToUpper().Contains("TC_TYPE_S"))
            {
                // 3214.4 °F, the same value as the display table, so snapping targets the limit
                // that is shown.
                fUpperRange = (1768 * 9 / 5f) + 32;
                fLowerRange = (-50 * 9 / 5) + 32;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_T"))
            {
                fUpperRange = (400 * 9 / 5) + 32;
                fLowerRange = (-270 * 9 / 5) + 32;
            }
            return bResult;
        }
        /// <summary>
        /// These Rankine limits must stay in step with the display version above.
        /// </summary>
        private void GetUpperLowerRangeOfRANKINE(string strSensorType, ref float fUpperRange, ref float fLowerRange)
        {
            // Unlike the other three ID-table methods, this one returns void, and
            // GetSensorUnitsRanges does not use any of their results.
            if (strSensorType.ToUpper().Contains("500OHM")) //膜片电位计 500欧
            {
                fUpperRange = (500 + 273.15f) * 9 / 5;
                fLowerRange = (0 + 273.15f) * 9 / 5;
            }
            else if (strSensorType.ToUpper().Contains("4000OHM")) //线绕电位计 4000欧
            {
                fUpperRange = (4000 + 273.15f) * 9 / 5;
                fLowerRange = (0 + 273.15f) * 9 / 5;
            }
            else if (strSensorType.ToUpper().Contains("RTD_CU50") || strSensorType.ToUpper().Contains("RTD_CU100")) //铜电阻 Cu50/Cu100
            {
                fUpperRange = (150 + 273.15f) * 9 / 5;
                fLowerRange = (-50 + 273.15f) * 9 / 5;
            }
            else if (strSensorType.ToUpper().Contains("RTD_PT100") || strSensorType.ToUpper().Contains("RTD_PT1000")) //铂电阻 Pt100/Pt1000
            {
                fUpperRange = (850 + 273.15f) * 9 / 5;
                fLowerRange = (-200 + 273.15f) * 9 / 5;
            }
            else if (strSensorType.ToUpper().Contains("100MV")) //毫伏信号 100mV
            {
                fUpperRange = (100 + 273.15f) * 9 / 5;
                fLowerRange = (-100 + 273.15f) * 9 / 5;
            }
            //热电偶
            else if (strSensorType.ToUpper().Contains("TC_TYPE_B"))
            {
                fUpperRange = (1820 + 273.15f) * 9 / 5;
                fLowerRange = (0 + 273.15f) * 9 / 5;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_E"))
            {
                fUpperRange = (1000 + 273.15f) * 9 / 5;
                fLowerRange = (-270 + 273.15f) * 9 / 5;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_J"))
            {
                fUpperRange = (1200 + 273.15f) * 9 / 5;
                fLowerRange = (-210 + 273.15f) * 9 / 5;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_K"))
            {
                fUpperRange = (1372 + 273.15f) * 9 / 5;
                fLowerRange = (-270 + 273.15f) * 9 / 5;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_N"))
            {
                fUpperRange = (1300 + 273.15f) * 9 / 5;
                fLowerRange = (-270 + 273.15f) * 9 / 5;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_R") || strSensorType.ToUpper().Contains("TC_TYPE_S"))
            {
                fUpperRange = (1768 + 273.15f) * 9 / 5;
                fLowerRange = (-50 + 273.15f) * 9 / 5;
            }
            else if (strSensorType.ToUpper().Contains("TC_TYPE_T"))
            {
                fUpperRange = (400 + 273.15f) * 9 / 5;
                fLowerRange = (-270 + 273.15f) * 9 / 5;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // This is the standard designer cleanup: components only exist when the designer added
            // non-control components.
            if (disposing && (components != null))
            {
                // components holds designer-added non-control components, which are released only
                // on an explicit Dispose call, not from a finalizer.
                components.Dispose();
            }
            // base.Dispose runs on both paths and releases the form's own window and its child
            // controls.
            base.Dispose(disposing);
        }
    }
}
