/*
 * Counts calls inside a time window and reports when the count in the current window reaches a
 * threshold, so a caller can stop work that repeats too quickly. Each call either starts a new
 * window at the current time or adds to the open one.
 */
using System;

namespace LANDENIA.Common.Utility {
    public class InfiniteLoopDetector : IInfiniteLoopDetector, ITransientService {
        /// <summary>
        /// カウント監視を開始したTicks
        /// </summary>
        private long _countStartTicks;



        /// <summary>
        /// 処理の実行回数
        /// </summary>
        public int ExecutedCount { get; private set; }



        /// <summary>
        /// 監視間隔
        /// </summary>
        public int WatchIntervalMillSeconds { get; set; } = 1000;
        
        /// <summary>
        /// 現在の無限ループ監視間隔において許されるループ回数
        /// </summary>
        public int TerminateThresholdCount { get; set; } = 10;

        /// <summary>
        /// 実行回数が多すぎるならtrueを返す
        /// </summary>
        /// <returns>無限ループを検出したか</returns>
        public bool DetectInfinitLoopAndIncreaseExecutedCount() {
            
            // _countStartTicks starts at 0, so on the first call the elapsed time is far beyond
            // any int interval, and a fresh window always starts then.
            long nowTicks = DateTimeOffset.UtcNow.Ticks;
            
            // 基準Ticksから監視間隔を超えていたらカウントをリセットする
            if (TimeSpan.FromTicks(Math.Abs(nowTicks - _countStartTicks)).TotalMilliseconds > WatchIntervalMillSeconds) {
                // 現在時刻を基準に計測を開始する
                _countStartTicks = nowTicks;

                // リセット
                ExecutedCount = 0;
            }

            ExecutedCount++;
            
            // With the defaults, the tenth call within 1000 ms of the window start returns true,
            // and so does every later call in that window.
            return TerminateThresholdCount <= ExecutedCount;
        }
    }
}
