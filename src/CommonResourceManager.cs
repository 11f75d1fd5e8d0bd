namespace SELROTEC.ACSystem.Fxn.Util
{
    /// <summary>
    /// 画面とメッセージの共通リソースです。
    /// </summary>
    public static class CommonResourceManager
    {
        #region ボタン
        /// <summary>キャンセル</summary>
        public static string ButtonCancel { get { return "キャンセル"; } }

        /// <summary>データ確認</summary>
        public static string ButtonConfirmData { get { return "データ確認"; } }

        /// <summary>戻る</summary>
        public static string ButtonReturn { get { return "戻る"; } }

        /// <summary>作成開始</summary>
        public static string ButtonStartMaking { get { return "作成開始"; } }
        #endregion

        #region メッセージ
        /// <summary>ディスクの空き容量不足</summary>
        public static string Message0082 { get { return "複写先のディスクの空き容量が不足しています。\r\n空き容量のあるディスクを指定してください。"; } }

        /// <summary>複写終了</summary>
        public static string Message0363 { get { return "伝送データの複写が終了しました。"; } }
        #endregion

        #region 語句
        /// <summary>追加計上データ</summary>
        public static string WordAddAppropriateData { get { return "追加計上データ"; } }

        /// <summary>当月監査データ</summary>
        public static string WordAuditCurrentMonthData { get { return "当月監査データ"; } }

        /// <summary>年月の表示（{0} に年月）</summary>
        public static string WordDisplayMonth4 { get { return "{0}分"; } }

        /// <summary>項目</summary>
        public static string WordItem { get { return "項\u3000目"; } }

        /// <summary>当年Ａ</summary>
        public static string WordCurrentYearA { get { return "当年Ａ"; } }

        /// <summary>前年同期Ｂ</summary>
        public static string WordPreviousSameYearB { get { return "前年同期Ｂ"; } }

        /// <summary>Ａ－Ｂ</summary>
        public static string WordDifferenceAMinusB { get { return "Ａ―Ｂ"; } }

        /// <summary>当年予算Ｃ</summary>
        public static string WordCurrentYearBudgetC { get { return "当年予算Ｃ"; } }

        /// <summary>Ａ－Ｃ</summary>
        public static string WordDifferenceAMinusC { get { return "Ａ―Ｃ"; } }

        /// <summary>増加（全角スペース入り）</summary>
        public static string WordIncreaseContainSpace2 { get { return "増\u3000加"; } }

        /// <summary>減少（全角スペース入り）</summary>
        public static string WordDecreaseContainSpace2 { get { return "減\u3000少"; } }

        /// <summary>計</summary>
        public static string WordTotal { get { return "計"; } }

        /// <summary>合計</summary>
        public static string WordSum { get { return "合計"; } }
        #endregion

        #region エラー
        /// <summary>他の処理で更新されたため保存できない</summary>
        public static ErrorInfo Error0580 { get { return new ErrorInfo("他の処理でデータが更新されたため、保存できませんでした。", 580); } }

        /// <summary>ディスクの空き容量不足</summary>
        public static ErrorInfo Error0726 { get { return new ErrorInfo(Message0082, 726); } }

        /// <summary>伝送データの複写失敗</summary>
        public static ErrorInfo Error0931 { get { return new ErrorInfo("伝送データの複写中にエラーが発生しました。", 931); } }
        #endregion
    }
}
