/*
 * Extends a sales-group tree node with one target's values and computes the figures a progress
 * chart shows. PercentageValueForChart uses the extra target when set, else the typical one, and
 * TargetValueForChart follows the same choice. Amounts render in the it-IT culture, and equality
 * rests on group, target type and target name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace galneRix.Com.Models.DTO.MyGate
{
    [DebuggerDisplay("SalesAgentCode={SalesAgentCode},GroupName={GroupName},TargetName={TargetName},TargetTypeName={TargetTypeName}")]
    public class TargetsHierarchyDTOOut : SalesGroupsHierarchyDTOOut
    {
        public int TargetId { get; set; }
        public short TargetTypeId { get; set; }
        public string TargetTypeName { get; set; }
        public string TargetName { get; set; }
        public string Description { get; set; }
        public bool ShowAsPercentage { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int TotalDays { get; set; }
        public int PassedDays { get; set; }
        /// <summary>
        /// Elapsed share as a truncated whole percentage: 15 of 40 days gives 37.5, stored as 37.
        /// </summary>
        public int PercentagePassedTimeValue => (int)((double)PassedDays / TotalDays * 100);
        /// <summary>
        /// Colours run green below 50, yellow below 75 and red otherwise; 30 of 40 days is exactly
        /// 75, so it shows red.
        /// </summary>
        public string ProgressBarColorPassedTime()
        {
            if (PercentagePassedTimeValue < 50)
            {
                return "green";
            }
            else if (PercentagePassedTimeValue < 75)
            {
                return "yellow";
            }
            else
            {
                return "red";
            }
        }
        public decimal? TargetValueMinimum { get; set; }
        public string TargetValueMinimumFormatted =>
            TargetValueMinimum == null ? null : TargetValueMinimum.Value.ToString("N2", new CultureInfo("it-IT"));
        public decimal TargetValueTypical { get; set; }
        public string TargetValueTypicalFormatted => TargetValueTypical.ToString("N2", new CultureInfo("it-IT"));
        public decimal? TargetValueExtra { get; set; }
        public string TargetValueExtraFormatted =>
            TargetValueExtra == null ? null : TargetValueExtra.Value.ToString("N2", new CultureInfo("it-IT"));
        public bool Threshold { get; set; }
        public int? PercentageValueForChart()
        {
            if (TargetValueExtra == null)
            {
                return PercentageValueTypical();
            }
            else
            {
                return PercentageValueExtra();
            }
        }
        /// <summary>
        /// The explicit decimal-to-int cast truncates: 80 against a minimum of 300 gives 26.67,
        /// reported as 26.
        /// </summary>
        public int? PercentageValueMinimum() => TargetValueMinimum == null ? (int?)null : (int?)((CurrentValue / TargetValueMinimum) * 100);
        /// <summary>
        /// Math.Round on a decimal rounds half to even, so 125 against 200 gives 62.5 and returns
        /// 62. A zero TargetValueTypical throws DivideByZeroException.
        /// </summary>
        public int? PercentageValueTypical() => (int?)Math.Round(CurrentValue / TargetValueTypical * 100);
        public int? PercentageValueExtra() => TargetValueExtra == null ? (int?)null : (int?)Math.Round(CurrentValue / TargetValueExtra.Value * 100);
        public decimal CurrentValue { get; set; }
        public string CurrentValueFormatted => CurrentValue.ToString("N2", new CultureInfo("it-IT"));
        public override bool Equals(object obj)
        {
            if (obj is null || !(obj is TargetsHierarchyDTOOut))
            {
                return false;
            }

            return this.GroupId == ((TargetsHierarchyDTOOut)obj).GroupId
                && this.TargetTypeId == ((TargetsHierarchyDTOOut)obj).TargetTypeId
                && this.TargetName == ((TargetsHierarchyDTOOut)obj).TargetName;
        }

        /// <summary>
        /// Hashing on GroupId alone agrees with Equals, since equal items share a group. Targets of
        /// one group land in one bucket but stay distinct.
        /// </summary>
        public override int GetHashCode() => GroupId.GetHashCode();
        /// <summary>
        /// The percentage branch prints CurrentValue with the thread's current culture, not it-IT
        /// N2. The other branch shows, for example, "&lt;b&gt;1.234,50&lt;/b&gt; / 2.000,00".
        /// </summary>
        public string ValueToShowInChart() => ShowAsPercentage ? $"<b>{CurrentValue}%</b>" : $"<b>{CurrentValueFormatted}</b> / {TargetValueForChart()}";
        public string TargetValueForChart() => TargetValueExtra == null ? TargetValueTypicalFormatted : TargetValueExtraFormatted;
        /// <summary>
        /// Uses the reverse of the time bar's scale: 40 is red, 62 yellow and 80 green.
        /// </summary>
        public string ProgressBarColorPercentageValueForChart()
        {
            int? CompletionPercentage = PercentageValueForChart();

            if (CompletionPercentage < 50)
            {
                return "red";
            }

            if (CompletionPercentage < 75)
            {
                return "yellow";
            }

            return "green";
        }

        /// <summary>
        /// Makes a shallow copy: the clone shares TargetsChildren and SalesGroupsChildren with the
        /// original, so adding a child to one adds it to both.
        /// </summary>
        public TargetsHierarchyDTOOut Clone()
        {
            return (TargetsHierarchyDTOOut)this.MemberwiseClone();
        }

        public HashSet<TargetsHierarchyDTOOut> TargetsChildren { get; set; } = new HashSet<TargetsHierarchyDTOOut>();
    }
}
