namespace LANDENIA.Common.Utility
{
	/// <summary>
	/// 処理の実行時間を計測し、処理が一定回数実行したらループから脱出するクラスのインターフェース
	///
	/// NOTE: 無限ループ検知用
	/// </summary>
	public interface IInfiniteLoopDetector : ITransientService
	{
		/// <summary>実行回数</summary>
		public int ExecutedCount { get; }
		/// <summary>無限ループ判定となる実行回数</summary>
		public int TerminateThresholdCount { get; set; }
		/// <summary>実行回数監視間隔</summary>
		public int WatchIntervalMillSeconds { get; set; }

		/// <summary>インスタンス生成の間隔をチェックし、監視間隔過ぎている場合に実行回数をインクリメントし、
		/// 実行回数が無限ループ判定値を超えたらtrue、それ以外はfalse</summary>
		/// <returns></returns>
		public bool DetectInfinitLoopAndIncreaseExecutedCount();
	}
}
