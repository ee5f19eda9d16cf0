/*
 * Static state shared across the program; FormMain_Load reads showPR and fills hikakuNumber,
 * ScoreSyutugen and ScoreSyutugenNasi, so those lists are empty until the form has loaded.
 */
using System.Collections.Generic;

namespace loto6
{
    /// <summary>
    /// Values shared by the forms and classes.
    /// </summary>
    static class Vari
    {
        // 表示中のPR画面（FormPR_Loadで入る）
        public static FormPR prForm;
        // PR画面を出すかどうか。閉じるとfalse
        public static bool showPR = true;

        // 過去の当選番号（6個）。Judgmentの過去同一で比べる
        public static List<int[]> hikakuNumber = new List<int[]>();

        // Judgmentが読む採点用の番号
        public static List<int> ScoreSyutugen = new List<int>();
        /// <summary>
        /// Holds the last ten nonzero values from GetZyunban, where ScoreSyutugen holds the first
        /// ten.
        /// </summary>
        public static List<int> ScoreSyutugenNasi = new List<int>();
        public static List<int> ScoreTobi = new List<int>();
        public static List<int> ScoreMatubi = new List<int>();
        public static List<int> ScorePasent = new List<int>();

        // 数字集団の偏りで数える範囲の下限と上限
        public static int[] Syudan = new int[2];
        // SyudanTaneの五つの集団の境目：1-9, 10-19, 20-29, 30-39, 40-43
        public static int[] syudanRange = new int[] { 1, 9, 19, 29, 39, 43 };
    }
}
