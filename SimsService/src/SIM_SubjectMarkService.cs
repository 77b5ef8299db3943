/*
 * Computes one student's subject results in place on a single DataRow. TotalRow is the entry
 * point: it picks one calculator by SpecialType first, then IsTextMark, then IsOldData, then
 * RegulationID. Every calculator fills FinalSummary and Passed from the row's own columns. Most
 * also derive Summary1–Summary3 from the exam attempts, compute TestAverage from the Mark1x/Mark2x
 * slots, and a few set LearningLevel and OtherFinalSummary. TotalTheoryPracticeExam is a shared
 * step that may rewrite Exam1 and Exam2, so callers run it before they read those columns. Nothing
 * is kept between calls; the row is both input and output.
 */
using System;
using System.Data;
using SimsObject;
using XtraControl;

namespace SimsService
{
    /// <summary>
    /// Holds only static methods with no fields, so each call depends only on the row passed in and
    /// several rows can be processed in any order.
    /// </summary>
    public class SIM_SubjectMarkService
    {
        /// <summary>
        /// Tính các cột: FinalSummary, LearningLevel, OtherFinalSummary, Passed
        /// </summary>
        /// <param name="drw"></param>
        public static void TotalRow(DataRow drw)
        {
            // An empty OrderLearning becomes 1 before any calculator runs, so later code never
            // sees it blank.
            if (drw["OrderLearning"].ToString() == "") drw["OrderLearning"] = 1;

            // SpecialType 2, 3 or 4 takes precedence over IsTextMark, IsOldData and RegulationID.
            // For example, a row with SpecialType 3 and IsTextMark true is still handled by
            // TotalRow_Graduation.
            int specialType = Convert.ToInt32(drw["SpecialType"]);
            if (specialType == 2 || specialType == 3 || specialType == 4)
                TotalRow_Graduation(drw);
            else if (Convert.ToBoolean(drw["IsTextMark"]))
                TotalRow_MarkText(drw);
            else if (Convert.ToBoolean(drw["IsOldData"]))
                TotalRow_OldData(drw);
            else
                switch (Convert.ToInt32(drw["RegulationID"]))
                {
                    // Under regulation 14, a SpecialType of "8" (compared as text) switches the
                    // row to the TotalRow22 formula instead of TotalRow14.
                    case 14://Dai hoc CD^2Cam + TC
                        if (drw["SpecialType"].ToString() == "8")
                            TotalRow22(drw);
                        else
                            TotalRow14(drw);
                        break;
                    case 22://Dai hoc KF5Bng
                        TotalRow22(drw);
                        break;
                    case 40://Cao Dang Sp Mam non
                        TotalRow40(drw);
                        break;
                    case 46://Dai hoc KF5Bng chan
                        TotalRow46(drw);
                        break;
                    case 25://Dai hoc KF5Bng GTGT
                        TotalRow25(drw);
                        break;
                    case 43://Cao Dang 11+
                        TotalRow43(drw);
                        break;
                    // Regulation 9 and every unlisted regulation (default branch) share the same
                    // TotalRow09 formula.
                    case 9:
                        TotalRow09(drw);
                        break;
                    // Regulation 99 uses TotalRow09_TinChi, which adds letter grading, unless
                    // SpecialType is "8"; then it falls back to plain TotalRow09.
                    case 99:
                        if (drw["SpecialType"].ToString() == "8")
                            TotalRow09(drw);
                        else
                            TotalRow09_TinChi(drw);
                        break;
                    default://Trung Cap
                        TotalRow09(drw);
                        break;
                }
        }

        /// <summary>
        /// Takes the attempt results already stored in Summary1–Summary3 as given; nothing is
        /// recomputed from marks, and only FinalSummary and Passed are written.
        /// </summary>
        public static void TotalRow_MarkText(DataRow drw)
        {
            // Each attempt stays null when its column is empty, so missing attempts are not
            // treated as zero.
            double? sum1 = null, sum2 = null, sum3 = null, final = null;

            if (drw["Summary1"].ToString() != "") sum1 = Convert.ToDouble(drw["Summary1"]);
            if (drw["Summary2"].ToString() != "") sum2 = Convert.ToDouble(drw["Summary2"]);
            if (drw["Summary3"].ToString() != "") sum3 = Convert.ToDouble(drw["Summary3"]);

            // The best attempt starts from attempt 1. Comparisons on nullable doubles are false
            // when either side is null, so a null first attempt keeps final null even when attempt
            // 2 or 3 has a value. For example, Summary1 empty and Summary2 = 7 gives a null
            // FinalSummary.
            final = sum1;
            if (sum2 > final) final = sum2;
            if (sum3 > final) final = sum3;

            if (final != null)
                drw["FinalSummary"] = final;
            else
                drw["FinalSummary"] = DBNull.Value;

            if (final != null)
            {
                // The threshold here is the literal 100, not RequestMinMark. Passed becomes null
                // rather than 0 when no attempt exists.
                if (final > 100) drw["Passed"] = 1; else drw["Passed"] = 0;
            }
            else drw["Passed"] = DBNull.Value;
        }

        /// <summary>
        /// Same best-of-attempts logic as TotalRow_MarkText over stored Summary1–Summary3, but the
        /// pass check uses the RequestMinMark threshold.
        /// </summary>
        public static void TotalRow_OldData(DataRow drw)
        {
            double? sum1 = null, sum2 = null, sum3 = null, final = null;

            if (drw["Summary1"].ToString() != "") sum1 = Convert.ToDouble(drw["Summary1"]);
            if (drw["Summary2"].ToString() != "") sum2 = Convert.ToDouble(drw["Summary2"]);
            if (drw["Summary3"].ToString() != "") sum3 = Convert.ToDouble(drw["Summary3"]);

            final = sum1;
            if (sum2 > final) final = sum2;
            if (sum3 > final) final = sum3;

            if (final != null)
                drw["FinalSummary"] = final;
            else
                drw["FinalSummary"] = DBNull.Value;

            //Kiem tra diem dau ra
            double mx = 5;
            // The threshold starts at 5 and is replaced only by a non-empty RequestMinMark other
            // than "0". A value that cannot be converted is swallowed by the empty catch and 5 is
            // kept. For example, "6.5" gives 6.5, while "" or "0" leave 5.
            try
            {
                if (drw["RequestMinMark"].ToString() != "" && drw["RequestMinMark"].ToString() != "0")
                    mx = Convert.ToDouble(drw["RequestMinMark"]);
            }
            catch
            {
            }

            if (final != null)
            {
                // A final equal to the threshold passes, since the test is >=.
                if (final >= mx) drw["Passed"] = 1; else drw["Passed"] = 0;
            }
            else drw["Passed"] = DBNull.Value;
        }

        /// <summary>
        /// The exam attempts themselves become the attempt results. There is no weighting with
        /// TestAverage or component marks.
        /// </summary>
        public static void TotalRow_Graduation(DataRow drw)
        {
            double? sum1 = null, sum2 = null, sum3 = null, final = null;

            // Must run before Exam1–Exam3 are read, because for practice subjects it overwrites
            // Exam1 and Exam2 with combined theory/practice marks.
            Boolean isPTExam = TotalTheoryPracticeExam(drw);

            if (drw["Exam1"].ToString() != "")
                sum1 = Convert.ToDouble(drw["Exam1"]);
            if (drw["Exam2"].ToString() != "")
                sum2 = Convert.ToDouble(drw["Exam2"]);
            if (drw["Exam3"].ToString() != "")
                sum3 = Convert.ToDouble(drw["Exam3"]);

            // Summary1–Summary3 are copied straight from the exams, and empty exams clear the
            // matching summary to DBNull.
            if (sum1 != null) drw["Summary1"] = sum1; else drw["Summary1"] = DBNull.Value;
            if (sum2 != null) drw["Summary2"] = sum2; else drw["Summary2"] = DBNull.Value;
            if (sum3 != null) drw["Summary3"] = sum3; else drw["Summary3"] = DBNull.Value;

            final = sum1;
            if (sum2 > final) final = sum2;
            if (sum3 > final) final = sum3;

            if (final != null)
                drw["FinalSummary"] = final;
            else
                drw["FinalSummary"] = DBNull.Value;

            //Kiem tra diem dau ra
            double mx = 5;
            try
            {
                if (drw["RequestMinMark"].ToString() != "" && drw["RequestMinMark"].ToString() != "0")
                    mx = Convert.ToDouble(drw["RequestMinMark"]);
            }
            catch
            {
            }

            if (final != null)
            {
                // Passing needs both the theory/practice check and final >= threshold. When final
                // exists but the check fails, Passed is 0, not null.
                if (isPTExam && final >= mx) drw["Passed"] = 1; else drw["Passed"] = 0;
            }
            else drw["Passed"] = DBNull.Value;
        }

        /// <summary>
        /// For practice subjects, rebuilds Exam1 and Exam2 as a ratio-weighted mix of TheoryExamN
        /// and PracticeExamN. It returns whether at least one theory mark and at least one practice
        /// mark reached their minimums. Exam3 is never touched. With the default minimums of 0, any
        /// non-negative entered mark counts as reaching them.
        /// </summary>
        public static Boolean TotalTheoryPracticeExam(DataRow drw, int minTheoryMark = 0, int minPracticeMark = 0)
        {
            // Non-practice subjects pass this check unconditionally and keep their Exam columns as
            // entered.
            if (Convert.ToBoolean(drw["IsPractice"]) == false) return true;

            int theoryRatio, practiceRatio;
            theoryRatio = Convert.ToInt32(drw["TheoryRatio"]);
            practiceRatio = Convert.ToInt32(drw["PracticeRatio"]);

            Boolean isTheoryOk = false, isPracticeOk = false;
            // These are declared outside the loop, so a mark from attempt 1 carries into attempt 2
            // when attempt 2 leaves that part empty. For example, TheoryExam1 = 6 and only
            // PracticeExam2 = 8 set still gives Exam2 a combined value.
            double colTheoryMark = -1, colPracticeMark = -1;

            // Runs for i = 1 and i = 2 only.
            for (int i = 1; i < 3; i++)
            {
                double theoryMark = -1, practiceMark = -1;
                int flag = 0;
                if (drw["TheoryExam" + i.ToString()].ToString() != "")
                {
                    theoryMark = Convert.ToDouble(drw["TheoryExam" + i.ToString()]);

                    if (theoryMark >= minTheoryMark)
                        isTheoryOk = true;

                    colTheoryMark = theoryMark;
                    flag++;
                }

                if (drw["PracticeExam" + i.ToString()].ToString() != "")
                {
                    practiceMark = Convert.ToDouble(drw["PracticeExam" + i.ToString()]);

                    if (practiceMark >= minPracticeMark)
                        isPracticeOk = true;

                    colPracticeMark = practiceMark;
                    flag++;
                }

                // A combined mark is written only when this attempt supplied at least one part and
                // both parts are known, possibly carried from attempt 1. Otherwise the Exam column
                // is cleared to DBNull, which discards any Exam value typed directly. Example:
                // theory 6, practice 8, ratios 3 and 7 gives (18 + 56) / 10 = 7.4.
                if (flag > 0 && colTheoryMark >= 0 && colPracticeMark >= 0)
                {
                    drw["Exam" + i.ToString()] = Math.Round((colTheoryMark * theoryRatio + colPracticeMark * practiceRatio) / (theoryRatio + practiceRatio), 1, MidpointRounding.AwayFromZero);
                }
                else
                    drw["Exam" + i.ToString()] = DBNull.Value; 
            }

            // Both flags can come from different attempts; the result does not require them to
            // come from the same sitting.
            return isTheoryOk && isPracticeOk;
        }
        //KTCD 14
        public static void TotalRow14(DataRow drw)
        {
            // Only Mark2 slots count, each weighted 2. Each attempt result is the weighted mark
            // sum plus the exam weighted 3, divided by the total weight. Only Exam1 and Exam2 are
            // used, so Summary3 is left as it was.
            double? sTest = null, sSTest = null, re1 = null, sum2 = null, testAVGHk2 = null;
            double? mark2 = 0;
            int mark2DivCount = 0;

            // NotAllowExam is reset first and then set by any empty or zero mark within the
            // counted slots, so stale values from an earlier run do not survive.
            drw["NotAllowExam"] = false;
            int result_hk2 = Convert.ToInt32(drw["Mark2Number"]);
            // At most min(25, Mark2Number) slots are read. A Mark2Number of 0 or less reads none,
            // and TestAverage becomes DBNull.
            for (int i = 1; i <= 25 && i <= result_hk2; i++)
            {
                string strMark = drw["Mark2" + i.ToString()].ToString();
                if (strMark != "")
                {
                    double number = Convert.ToDouble(strMark);
                    mark2 = mark2 + (number * 2);
                    if (number == 0) drw["NotAllowExam"] = true;
                }
                else drw["NotAllowExam"] = true;

                if (strMark != "") mark2DivCount += 2;
            }

            // TestAverage is the rounded mean for display only. The attempt formula below uses the
            // raw weighted sum mark2 and its divisor, not this rounded value.
            if (mark2DivCount > 0)
                drw["TestAverage"] = testAVGHk2 = Math.Round(mark2.Value / mark2DivCount, 1, MidpointRounding.AwayFromZero);
            else
                drw["TestAverage"] = DBNull.Value;
           
            // Called before Exam1/Exam2 are read, because it may rewrite them for practice
            // subjects.
            Boolean isPTExam = TotalTheoryPracticeExam(drw);

            if (drw["Exam1"].ToString() != "")
            { 
                sTest = Convert.ToDouble(drw["Exam1"]);
                // Example: marks 6 and 8 give mark2 = 28 and divisor 4; Exam1 = 7 gives (28 + 21)
                // / 7 = 7.0. With no marks the result is (0 + 3 × exam) / 3, which is the exam
                // itself.
                re1 = Math.Round((mark2.Value + sTest.Value * 3) / (mark2DivCount + 3), 1, MidpointRounding.AwayFromZero);
            }
            if (drw["Exam2"].ToString() != "")
            { 
                sSTest = Convert.ToDouble(drw["Exam2"]);
                sum2 = Math.Round((mark2.Value + sSTest.Value * 3) / (mark2DivCount + 3), 1, MidpointRounding.AwayFromZero);
            }

            if (re1 != null) drw["Summary1"] = re1; else drw["Summary1"] = DBNull.Value;
            if (sum2 != null) drw["Summary2"] = sum2; else drw["Summary2"] = DBNull.Value;

            // When only one attempt exists this copies Summary1, which may itself be DBNull.
            // Attempt 2 alone therefore does not set FinalSummary.
            if (re1 != null && sum2 != null)
                drw["FinalSummary"] = sum2 > re1 ? sum2 : re1;
            else
                drw["FinalSummary"] = drw["Summary1"];

            double mx = 5;
            try
            {
                if (drw["RequestMinMark"].ToString() != "" && drw["RequestMinMark"].ToString() != "0")
                    mx = Convert.ToDouble(drw["RequestMinMark"]);
            }
            catch
            {
            }

            if (re1 != null)
            {
                // Passing needs the practice check, at least one exam at the threshold, and at
                // least one attempt result at the threshold. Comparisons against a missing attempt
                // are simply false. Passed is null when attempt 1 has no result.
                if (isPTExam && (sTest >= mx || sSTest >= mx) && (re1 >= mx || sum2 >= mx))
                    drw["Passed"] = 1;
                else
                    drw["Passed"] = 0;
            }
            else drw["Passed"] = DBNull.Value;
        }

        //22
        public static void TotalRow22(DataRow drw)
        {
            // Uses a weighted mark average (Mark1 slots weight 1, Mark2 slots weight 2) combined
            // with the exam at 40/60. It adds a floor of 3 on that average when marks exist.
            double? sTest = null, sSTest = null, sThiTot = null, re1 = null, sum2 = null, sum3 = null, final = null;
            double? mark = 0;
            int markDivCount = 0;
            int mark1Number = Convert.ToInt32(drw["Mark1Number"]);
            int mark2Number = Convert.ToInt32(drw["Mark2Number"]);

            // Each loop reads at most min(25, count) slots. Empty slots add nothing to the sum or
            // the divisor, so they are ignored rather than counted as zero.
            for (int i = 1; i <= 25 && i <= mark1Number; i++)
            {
                string strMark = drw["Mark1" + i.ToString()].ToString();
                if (strMark != "")
                {
                    double number = Convert.ToDouble(strMark);
                    mark += number;
                }
                if (strMark != "") markDivCount++;
            }

            for (int i = 1; i <= 25 && i <= mark2Number; i++)
            {
                string strMark2 = drw["Mark2" + i.ToString()].ToString();
                if (strMark2 != "")
                {
                    double number2 = Convert.ToDouble(strMark2);
                    mark += (number2 * 2);
                }
                if (strMark2 != "") markDivCount += 2;
            }

            // mark is replaced by its rounded average here, so the attempt formulas below use the
            // one-decimal value. When no marks exist, mark stays 0.
            if (markDivCount > 0)
                drw["TestAverage"] = mark = Math.Round(mark.Value / markDivCount, 1, MidpointRounding.AwayFromZero);
            else
                drw["TestAverage"] = DBNull.Value;

            Boolean isPTExam = TotalTheoryPracticeExam(drw);

            // markDivCount is reused from here on: 10 means marks existed (weights 4 + 6), and 6
            // means none (exam weight only). The pass check below reads it as that flag.
            if (markDivCount > 0)
                markDivCount = 10;
            else
                markDivCount = 6;

            if (drw["Exam1"].ToString() != "")
            {
                sTest = Convert.ToDouble(drw["Exam1"]);
                // Example: average 6.5 and Exam1 = 7 give (26 + 42) / 10 = 6.8. With no marks: (0
                // + 42) / 6 = 7.0, which is the exam itself.
                re1 = Math.Round((mark.Value * 4 + sTest.Value * 6) / markDivCount, 1, MidpointRounding.AwayFromZero);
            }
            if (drw["Exam2"].ToString() != "")
            {
                sSTest = Convert.ToDouble(drw["Exam2"]);
                sum2 = Math.Round((mark.Value * 4 + sSTest.Value * 6) / markDivCount, 1, MidpointRounding.AwayFromZero);
            }
            if (drw["Exam3"].ToString() != "")
            {
                sThiTot = Convert.ToDouble(drw["Exam3"]);
                sum3 = Math.Round((mark.Value * 4 + sThiTot.Value * 6) / markDivCount, 1, MidpointRounding.AwayFromZero);
            }

            if (re1 != null) drw["Summary1"] = re1; else drw["Summary1"] = DBNull.Value;
            if (sum2 != null) drw["Summary2"] = sum2; else drw["Summary2"] = DBNull.Value;
            if (sum3 != null) drw["Summary3"] = sum3; else drw["Summary3"] = DBNull.Value;
            
            // As elsewhere, a missing first attempt leaves final null because nullable comparisons
            // with null are false.
            final = re1;
            if (sum2 > final) final = sum2;
            if (sum3 > final) final = sum3;

            if (final != null)
                drw["FinalSummary"] = final;
            else
                drw["FinalSummary"] = DBNull.Value;

            //Kiem tra diem dau ra
            double mx = 5;
            try
            {
                if (drw["RequestMinMark"].ToString() != "" && drw["RequestMinMark"].ToString() != "0")
                    mx = Convert.ToDouble(drw["RequestMinMark"]);
            }
            catch
            {
            }

            if (final != null)
            {
                if (isPTExam && final >= mx)
                {
                    // When marks existed, the average must also be at least 3. For example, final
                    // 6 with average 2.8 gives Passed 0. With no marks, only final and the
                    // practice check matter.
                    if (markDivCount == 10 && mark >= 3)
                        drw["Passed"] = 1;
                    else if (markDivCount == 6)
                        drw["Passed"] = 1;
                    else
                        drw["Passed"] = 0;
                }
                else
                    drw["Passed"] = 0;
            }
            else drw["Passed"] = DBNull.Value;
        }

        //40
        public static void TotalRow40(DataRow drw)
        {
            // Averages the marks (Mark1 weight 1, Mark2 weight 2), then makes each attempt the
            // plain mean of that average and the exam. There is no theory/practice check.
            double? sTest = null, sSTest = null, sThiTot = null, re1 = null, sum2 = null, sum3 = null, final = null;
            double? mark = 0;
            int markDivCount = 0;
            int mark1Number = Convert.ToInt32(drw["Mark1Number"]);
            int mark2Number = Convert.ToInt32(drw["Mark2Number"]);

            for (int i = 1; i <= 25 && i <= mark1Number; i++)
            {
                string strMark = drw["Mark1" + i.ToString()].ToString();
                if (strMark != "")
                {
                    double number = Convert.ToDouble(strMark);
                    mark += number;
                }
                if (strMark != "") markDivCount++;
            }

            for (int i = 1; i <= 25 && i <= mark2Number; i++)
            {
                string strMark2 = drw["Mark2" + i.ToString()].ToString();
                if (strMark2 != "")
                {
                    double number2 = Convert.ToDouble(strMark2);
                    mark += (number2 * 2);
                }
                if (strMark2 != "") markDivCount += 2;
            }

            if (markDivCount > 0)
                drw["TestAverage"] = mark = Math.Round(mark.Value / markDivCount, 1, MidpointRounding.AwayFromZero);
            else
                drw["TestAverage"] = DBNull.Value;

            // Divisor 2 averages mark and exam. Divisor 1 with mark still 0 makes the result equal
            // the exam alone.
            if (markDivCount > 0)
                markDivCount = 2;
            else
                markDivCount = 1;

            if (drw["Exam1"].ToString() != "")
            {
                sTest = Convert.ToDouble(drw["Exam1"]);
                // Example: average 6 and Exam1 = 7 give (6 + 7) / 2 = 6.5. With no marks, Exam1 =
                // 7 gives 7.0.
                re1 = Math.Round((mark.Value + sTest.Value) / markDivCount, 1, MidpointRounding.AwayFromZero);
            }
            if (drw["Exam2"].ToString() != "")
            {
                sSTest = Convert.ToDouble(drw["Exam2"]);
                sum2 = Math.Round((mark.Value + sSTest.Value) / markDivCount, 1, MidpointRounding.AwayFromZero);
            }
            if (drw["Exam3"].ToString() != "")
            {
                sThiTot = Convert.ToDouble(drw["Exam3"]);
                sum3 = Math.Round((mark.Value + sThiTot.Value) / markDivCount, 1, MidpointRounding.AwayFromZero);
            }

            if (re1 != null) drw["Summary1"] = re1; else drw["Summary1"] = DBNull.Value;
            if (sum2 != null) drw["Summary2"] = sum2; else drw["Summary2"] = DBNull.Value;
            if (sum3 != null) drw["Summary3"] = sum3; else drw["Summary3"] = DBNull.Value;

            final = re1;
            if (sum2 > final) final = sum2;
            if (sum3 > final) final = sum3;

            if (final != null)
                drw["FinalSummary"] = final;
            else
                drw["FinalSummary"] = DBNull.Value;

            //Kiem tra diem dau ra
            double mx = 5;
            try
            {
                if (drw["RequestMinMark"].ToString() != "" && drw["RequestMinMark"].ToString() != "0")
                    mx = Convert.ToDouble(drw["RequestMinMark"]);
            }
            catch
            {
            }

            // Unlike TotalRow22, there is no minimum on the mark average; only final against the
            // threshold decides.
            if (final != null)
            {
                if (final >= mx) drw["Passed"] = 1; else drw["Passed"] = 0;
            }
            else drw["Passed"] = DBNull.Value;
        }

        //46
        public static void TotalRow46(DataRow drw)
        {
            // Performs the same calculation as TotalRow40: a weighted mark average and exam
            // averaged equally, then best attempt against RequestMinMark.
            double? sTest = null, sSTest = null, sThiTot = null, re1 = null, sum2 = null, sum3 = null, final = null;
            double? mark = 0;
            int markDivCount = 0;
            int mark1Number = Convert.ToInt32(drw["Mark1Number"]);
            int mark2Number = Convert.ToInt32(drw["Mark2Number"]);

            for (int i = 1; i <= 25 && i <= mark1Number; i++)
            {
                string strMark = drw["Mark1" + i.ToString()].ToString();
                if (strMark != "")
                {
                    double number = Convert.ToDouble(strMark);
                    mark += number;
                }
                if (strMark != "") markDivCount++;
            }

            for (int i = 1; i <= 25 && i <= mark2Number; i++)
            {
                string strMark2 = drw["Mark2" + i.ToString()].ToString();
                if (strMark2 != "")
                {
                    double number2 = Convert.ToDouble(strMark2);
                    mark += (number2 * 2);
                }
                if (strMark2 != "") markDivCount += 2;
            }

            if (markDivCount > 0)
                drw["TestAverage"] = mark = Math.Round(mark.Value / markDivCount, 1, MidpointRounding.AwayFromZero);
            else
                drw["TestAverage"] = DBNull.Value;

            if (markDivCount > 0)
                markDivCount = 2;
            else
                markDivCount = 1;

            if (drw["Exam1"].ToString() != "")
            {
                sTest = Convert.ToDouble(drw["Exam1"]);
                re1 = Math.Round((mark.Value + sTest.Value) / markDivCount, 1, MidpointRounding.AwayFromZero);
            }
            if (drw["Exam2"].ToString() != "")
            {
                sSTest = Convert.ToDouble(drw["Exam2"]);
                sum2 = Math.Round((mark.Value + sSTest.Value) / markDivCount, 1, MidpointRounding.AwayFromZero);
            }
            if (drw["Exam3"].ToString() != "")
            {
                sThiTot = Convert.ToDouble(drw["Exam3"]);
                sum3 = Math.Round((mark.Value + sThiTot.Value) / markDivCount, 1, MidpointRounding.AwayFromZero);
            }

            if (re1 != null) drw["Summary1"] = re1; else drw["Summary1"] = DBNull.Value;
            if (sum2 != null) drw["Summary2"] = sum2; else drw["Summary2"] = DBNull.Value;
            if (sum3 != null) drw["Summary3"] = sum3; else drw["Summary3"] = DBNull.Value;

            final = re1;
            if (sum2 > final) final = sum2;
            if (sum3 > final) final = sum3;

            if (final != null)
                drw["FinalSummary"] = final;
            else
                drw["FinalSummary"] = DBNull.Value;

            //Kiem tra diem dau ra
            double mx = 5;
            try
            {
                if (drw["RequestMinMark"].ToString() != "" && drw["RequestMinMark"].ToString() != "0")
                    mx = Convert.ToDouble(drw["RequestMinMark"]);
            }
            catch
            {
            }

            if (final != null)
            {
                if (final >= mx) drw["Passed"] = 1; else drw["Passed"] = 0;
            }
            else drw["Passed"] = DBNull.Value;
        }

        //43
        public static void TotalRow43(DataRow drw)
        {
            // Combines Mark11, Mark12, the Mark2 average and the exam with MarkRatio1–MarkRatio4.
            // Only the parts that are present enter the weighted mean. It grades by fixed bands
            // instead of RequestMinMark and does not call the theory/practice check.
            double? sTest = null, sSTest = null, sThiTot = null, sum1 = null, sum2 = null, sum3 = null, final = null;
            double? mark11 = null, mark12 = null, testAVG = null;
            double ratio1, ratio2, ratio3, ratio4, resultLTC = 0, tongKhoiKetTHT = 0;

            ratio1 = Convert.ToDouble(drw["MarkRatio1"]);
            ratio2 = Convert.ToDouble(drw["MarkRatio2"]);
            ratio3 = Convert.ToDouble(drw["MarkRatio3"]);
            ratio4 = Convert.ToDouble(drw["MarkRatio4"]);

            if ((drw["Mark11"] != null) && drw["Mark11"].ToString() != "")
                mark11 = Convert.ToDouble(drw["Mark11"]);
            if ((drw["Mark11"] != null) && drw["Mark12"].ToString() != "")
                mark12 = Convert.ToDouble(drw["Mark12"]);
            
            double divCount = 0;
            double? mark2 = 0;
            
            // The outer loop reads the same six Mark2 slots twice, adding each value and count
            // twice. The resulting average equals that of the six slots read once. Mark2Number is
            // not consulted here.
            for (int j = 1; j <= 2; j++)
            {
                for (int i = 1; i < 7; i++)
                {
                    string strMark = drw["Mark2" + i.ToString()].ToString();
                    if (strMark != "")
                    {
                        double number = Convert.ToDouble(strMark);
                        mark2 = mark2 + number;
                        divCount++;
                    }
                }
            }
          
            if (divCount > 0)
                drw["TestAverage"] = testAVG = Math.Round(mark2.Value / divCount, 1, MidpointRounding.AwayFromZero);
            else
                drw["TestAverage"] = DBNull.Value;

            // Each present part adds value × ratio to resultLTC and its ratio to the weight total.
            // Absent parts drop out instead of counting as zero.
            if (mark11 != null)
            {
                resultLTC = mark11.Value * ratio1;
                tongKhoiKetTHT = ratio1;
            }

            if (mark12 != null)
            {
                resultLTC += mark12.Value * ratio2;
                tongKhoiKetTHT += ratio2;
            }

            if (testAVG != null)
            {
                resultLTC += testAVG.Value * ratio3;
                tongKhoiKetTHT += ratio3;
            }

            if (drw["Exam1"].ToString() != "")
            {
                sTest = Convert.ToDouble(drw["Exam1"]);
                // Example: Mark11 = 7 (ratio 1), no Mark12, average 6 (ratio 2), Exam1 = 8 (ratio
                // 3) gives (7 + 12 + 24) / 6 = 7.17, rounded to 7.2.
                sum1 = Math.Round((resultLTC + sTest.Value * ratio4) / (tongKhoiKetTHT + ratio4), 1, MidpointRounding.AwayFromZero);
            }
            // Attempts 2 and 3 are computed only when a Mark2 average exists; attempt 1 does not
            // need it.
            if (drw["Exam2"].ToString() != "" && testAVG != null)
            {
                sSTest = Convert.ToDouble(drw["Exam2"]);
                sum2 = Math.Round((resultLTC + sSTest.Value * ratio4) / (tongKhoiKetTHT + ratio4), 1, MidpointRounding.AwayFromZero);
            }
            if (drw["Exam3"].ToString() != "" && testAVG != null)
            {
                sThiTot = Convert.ToDouble(drw["Exam3"]);
                sum3 = Math.Round((resultLTC + sThiTot.Value * ratio4) / (tongKhoiKetTHT + ratio4), 1, MidpointRounding.AwayFromZero);
            }
            if (sum1 != null) drw["Summary1"] = sum1; else drw["Summary1"] = DBNull.Value;
            if (sum2 != null) drw["Summary2"] = sum2; else drw["Summary2"] = DBNull.Value;
            if (sum3 != null) drw["Summary3"] = sum3; else drw["Summary3"] = DBNull.Value;

            final = sum1;
            if (sum2 > final) final = sum2;
            if (sum3 > final) final = sum3;

            if (final != null)
                drw["FinalSummary"] = final;
            else
                drw["FinalSummary"] = DBNull.Value;

            /*Kiem tra diem dau ra
            Xep loai hoc tap:
                Xep loai A: >=8.5
	            Xep loai B: >=7
	            Xep loai C: >=5.5
	            Xep loai D: >=4
            Dau vao: Nhap diem tb se cho se xep hoc luc.*/

            if (final >= 8.5)
            {
                // Bands are checked from the top, so a final of exactly 7 falls in B.
                // LearningLevel A–D each pass with OtherFinalSummary 4 down to 1.
                drw["LearningLevel"]="A";                
                drw["OtherFinalSummary"]=4;
                drw["Passed"]=1;
            }
            else if (final >= 7)
            {
                drw["LearningLevel"] = "B";                
                drw["OtherFinalSummary"]=3;
                drw["Passed"]=1;
            }
            else if (final >= 5.5)
            {
                drw["LearningLevel"] = "C";              
                drw["OtherFinalSummary"]=2;
                drw["Passed"]=1;
            }
            else if (final >= 4)
            {
                drw["LearningLevel"] = "D";                
                drw["OtherFinalSummary"]=1;
                drw["Passed"]=1;
            }
            else
            {
                // Reached for final below 4 and also when final is null, because every comparison
                // with null is false. A row with no attempt result is therefore graded F with
                // Passed 0.
                drw["LearningLevel"] = "F";                
                drw["OtherFinalSummary"]=0;
                drw["Passed"]=0;
            }
        }

        //CD 25
        public static void TotalRow25(DataRow drw)
        {
            // Takes TestAverage as already stored, scaled by MarkRatio1, and combines it with each
            // exam scaled by MarkRatio2. Results are rounded to whole numbers.
            double? sTest1 = null, sTest2 = null, sThiTot = null, re1 = null, sum2 = null, sum3 = null, final = null;
            double? testAVG=null;

            double ratio1 = 1;
            double ratio2 = 1;

            // Both ratios are taken only when both columns are filled; otherwise both stay 1,
            // giving an equal split.
            if (drw["MarkRatio1"].ToString() != "" && drw["MarkRatio2"].ToString() != "")
                {
                    ratio1 = Convert.ToDouble(drw["MarkRatio1"]);
                    ratio2 = Convert.ToDouble(drw["MarkRatio2"]);
                }
            double sumRatio = ratio1 + ratio2;

            // Without a stored TestAverage the method returns before writing anything, so Summary,
            // FinalSummary and Passed keep their previous values.
            if (drw["TestAverage"].ToString() != "")
                testAVG = Convert.ToDouble(drw["TestAverage"]) * ratio1;
            else
                return;

            if (drw["Exam1"].ToString() != "")
            {
                sTest1 = Convert.ToDouble(drw["Exam1"]);
                // Math.Round with no mode rounds halves to even. Example: average 6 and exam 7
                // with ratios 1:1 give 13 / 2 = 6.5, which becomes 6; 7.5 would become 8.
                re1 = Math.Round((testAVG.Value + sTest1.Value * ratio2) / sumRatio, 0);
            }
            if (drw["Exam2"].ToString() != "" && testAVG != null)
            {
                sTest2 = Convert.ToDouble(drw["Exam2"]);
                sum2 = Math.Round((testAVG.Value + sTest2.Value * ratio2) / sumRatio, 0);
            }
            if (drw["Exam3"].ToString() != "" && testAVG != null)
            {
                sThiTot = Convert.ToDouble(drw["Exam3"]);
                sum3 = Math.Round((testAVG.Value + sThiTot.Value * ratio2) / sumRatio, 0);
            }

            if (re1 != null) drw["Summary1"] = re1; else drw["Summary1"] = DBNull.Value;
            if (sum2 != null) drw["Summary2"] = sum2; else drw["Summary2"] = DBNull.Value;
            if (sum3 != null) drw["Summary3"] = sum3; else drw["Summary3"] = DBNull.Value;

            final = re1;
            if (sum2 > final) final = sum2;
            if (sum3 > final) final = sum3;

            if (final != null)
                drw["FinalSummary"] = final;
            else
                drw["FinalSummary"] = DBNull.Value;

            //Kiem tra diem dau ra
            double mx = 5;
            try
            {
                if (drw["RequestMinMark"].ToString() != "" && drw["RequestMinMark"].ToString() != "0")
                    mx = Convert.ToDouble(drw["RequestMinMark"]);
            }
            catch
            {
            }

            if (final != null)
            {
                // Passing needs Exam1 or Exam2 at the threshold as well as final. An attempt 3
                // exam alone cannot meet the exam condition.
                if ((sTest1 >= mx || sTest2 >= mx) && final >= mx)
                    drw["Passed"] = 1;
                else
                    drw["Passed"] = 0;
            }
            else drw["Passed"] = DBNull.Value;
        }

        //Trung cap KF5Bng(09) dai hoc tin chi(99)
        private static void TotalRow09(DataRow drw)
        {
            // Weighted mark average (Mark1 weight 1, Mark2 weight 2) combined with the exam at
            // 40/60, as in TotalRow22, but without the average floor of 3.
            double? sTest = null, sSTest = null, sThiTot = null, sum1 = null, sum2 = null, sum3 = null, final = null;
            double? total = 0;
            int divCount = 0;
            int result1 = Convert.ToInt32(drw["Mark1Number"]);
            int result_hk2 = Convert.ToInt32(drw["Mark2Number"]);

            for (int i = 1; i <= 25 && i <= result1; i++)
            {
                string strMark = drw["Mark1" + i.ToString()].ToString();
                if (strMark != "")
                {
                    double number = Convert.ToDouble(strMark);
                    total = total + number;
                }
                if (strMark != "") divCount++;
            }

            for (int i = 1; i <= 25 && i <= result_hk2; i++)
            {
                string strMark = drw["Mark2" + i.ToString()].ToString();
                if (strMark != "")
                {
                    double number = Convert.ToDouble(strMark);
                    total = total + (number * 2);
                }
                if (strMark != "") divCount = divCount + 2;
            }

            if (divCount > 0)
                drw["TestAverage"] = total = Math.Round(total.Value / divCount, 1, MidpointRounding.AwayFromZero);
            else
                drw["TestAverage"] = DBNull.Value;

            Boolean isPTExam = TotalTheoryPracticeExam(drw);
            // From here divCount is 10 when marks existed and 6 when none did. With none, total is
            // 0 and each attempt equals its exam. Example: average 5.5 and exam 6 give (22 + 36) /
            // 10 = 5.8.
            if (divCount > 0)
                divCount = 10;
            else
                divCount = 6;

            if (drw["Exam1"].ToString() != "")
            {
                sTest = Convert.ToDouble(drw["Exam1"]);
                sum1 = Math.Round((total.Value * 4 + sTest.Value * 6) / divCount, 1, MidpointRounding.AwayFromZero);
            }
            if (drw["Exam2"].ToString() != "")
            {
                sSTest = Convert.ToDouble(drw["Exam2"]);
                sum2 = Math.Round((total.Value * 4 + sSTest.Value * 6) / divCount, 1, MidpointRounding.AwayFromZero);
            }
            if (drw["Exam3"].ToString() != "")
            {
                sThiTot = Convert.ToDouble(drw["Exam3"]);
                sum3 = Math.Round((total.Value * 4 + sThiTot.Value * 6) / divCount, 1, MidpointRounding.AwayFromZero);
            }

            if (sum1 != null) drw["Summary1"] = sum1; else drw["Summary1"] = DBNull.Value;
            if (sum2 != null) drw["Summary2"] = sum2; else drw["Summary2"] = DBNull.Value;
            if (sum3 != null) drw["Summary3"] = sum3; else drw["Summary3"] = DBNull.Value;

            final = sum1;
            if (sum2 > final) final = sum2;
            if (sum3 > final) final = sum3;

            if (final != null)
                drw["FinalSummary"] = final;
            else
                drw["FinalSummary"] = DBNull.Value;

            //Kiem tra diem dau ra
            double mx = 5;
            try
            {
                if (drw["RequestMinMark"].ToString() != "" && drw["RequestMinMark"].ToString() != "0")
                    mx = Convert.ToDouble(drw["RequestMinMark"]);
            }
            catch
            {
            }

            if (final != null)
            {
                // Passed depends only on the practice check and final against the threshold.
                if (isPTExam && final >= mx)
                    drw["Passed"] = 1;
                else
                    drw["Passed"] = 0;
            }
            else drw["Passed"] = DBNull.Value;

        }

        private static void TotalRow09_TinChi(DataRow drw)
        {
            // Same 40/60 calculation as TotalRow09, with a default threshold of 4. It adds letter
            // grading: LearningLevel and OtherFinalSummary are set on every call.
            double? sTest = null, sSTest = null, sThiTot = null, sum1 = null, sum2 = null, sum3 = null, final = null;
            double? total = 0;
            int divCount = 0;
            int result1 = Convert.ToInt32(drw["Mark1Number"]);
            int result_hk2 = Convert.ToInt32(drw["Mark2Number"]);
            // Set when any counted Mark1 or Mark2 slot is empty. It does not change the averages,
            // which skip empty slots, but it forces grade "I".
            Boolean isMarkT = false;

            for (int i = 1; i <= 25 && i <= result1; i++)
            {
                string strMark = drw["Mark1" + i.ToString()].ToString();
                if (strMark != "")
                {
                    double number = Convert.ToDouble(strMark);
                    total = total + number;
                }
                else
                    isMarkT = true;
                if (strMark != "") divCount++;
            }

            for (int i = 1; i <= 25 && i <= result_hk2; i++)
            {
                string strMark = drw["Mark2" + i.ToString()].ToString();
                if (strMark != "")
                {
                    double number = Convert.ToDouble(strMark);
                    total = total + (number * 2);
                }
                else
                    isMarkT = true;
                if (strMark != "") divCount = divCount + 2;
            }

            if (divCount > 0)
                drw["TestAverage"] = total = Math.Round(total.Value / divCount, 1, MidpointRounding.AwayFromZero);
            else
                drw["TestAverage"] = DBNull.Value;

            Boolean isPTExam = TotalTheoryPracticeExam(drw);
            
            if (divCount > 0)
                divCount = 10;
            else
                divCount = 6;
            
            if (drw["Exam1"].ToString() != "")
            {
                sTest = Convert.ToDouble(drw["Exam1"]);
                sum1 = Math.Round((total.Value * 4 + sTest.Value * 6) / divCount, 1, MidpointRounding.AwayFromZero);
            }
            if (drw["Exam2"].ToString() != "")
            {
                sSTest = Convert.ToDouble(drw["Exam2"]);
                sum2 = Math.Round((total.Value * 4 + sSTest.Value * 6) / divCount, 1, MidpointRounding.AwayFromZero);
            }
            if (drw["Exam3"].ToString() != "")
            {
                sThiTot = Convert.ToDouble(drw["Exam3"]);
                sum3 = Math.Round((total.Value * 4 + sThiTot.Value * 6) / divCount, 1, MidpointRounding.AwayFromZero);
            }

            if (sum1 != null) drw["Summary1"] = sum1; else drw["Summary1"] = DBNull.Value;
            if (sum2 != null) drw["Summary2"] = sum2; else drw["Summary2"] = DBNull.Value;
            if (sum3 != null) drw["Summary3"] = sum3; else drw["Summary3"] = DBNull.Value;

            final = sum1;
            if (sum2 > final) final = sum2;
            if (sum3 > final) final = sum3;

            if (final != null)
                drw["FinalSummary"] = final;
            else
                drw["FinalSummary"] = DBNull.Value;

            //Kiem tra diem dau ra
            double mx = 4;
            // The same RequestMinMark override applies; only the fallback differs, 4 instead of 5.
            try
            {
                if (drw["RequestMinMark"].ToString() != "" && drw["RequestMinMark"].ToString() != "0")
                    mx = Convert.ToDouble(drw["RequestMinMark"]);
            }
            catch
            {
            }

            if (final != null)
            {
                if (isPTExam && final >= mx)
                    drw["Passed"] = 1;
                else
                    drw["Passed"] = 0;
            }
            else drw["Passed"] = DBNull.Value;

            // An incomplete mark set overrides any computed final: LearningLevel becomes "I" and
            // OtherFinalSummary is cleared, while Passed is still set from final above.
            if (isMarkT)
            {
                drw["LearningLevel"] = "I";
                drw["OtherFinalSummary"] = DBNull.Value;
            }
            else
            {
                // Bands are tested from the highest down, so for example 7.8 gives B+ (3.5) and
                // 6.29 gives C (2). Each band's lower bound is inclusive.
                if (final >= 8.5)
                {
                    drw["LearningLevel"] = "A";
                    drw["OtherFinalSummary"] = 4;
                }
                else if (final >= 7.8)
                {
                    drw["LearningLevel"] = "B+";
                    drw["OtherFinalSummary"] = 3.5;
                }
                else if (final >= 7)
                {
                    drw["LearningLevel"] = "B";
                    drw["OtherFinalSummary"] = 3;
                }
                else if (final >= 6.3)
                {
                    drw["LearningLevel"] = "C+";
                    drw["OtherFinalSummary"] = 2.5;
                }
                else if (final >= 5.5)
                {
                    drw["LearningLevel"] = "C";
                    drw["OtherFinalSummary"] = 2;
                }
                else if (final >= 5)
                {
                    drw["LearningLevel"] = "D+";
                    drw["OtherFinalSummary"] = 1.5;
                }
                else if (final >= 4)
                {
                    drw["LearningLevel"] = "D";
                    drw["OtherFinalSummary"] = 1;
                }
                else if (final != null)
                {
                    // Any existing final below 4 lands here as F with 0.
                    drw["LearningLevel"] = "F";
                    drw["OtherFinalSummary"] = 0;
                }
                else
                {
                    // Only a null final reaches this branch, because every comparison above is
                    // false for null. This gives "X" with no grade point.
                    drw["LearningLevel"] = "X";
                    drw["OtherFinalSummary"] = DBNull.Value;
                }
            }

        }
    }
}
