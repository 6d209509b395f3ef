/*
 * Tracks which function is running and the running state of each camera for it, keyed by string.
 */
using System.Collections.Generic;
namespace MultiCameraManagementApplication.Models.States
{
    public class RunningState
    {
        /// <summary>
        /// 実行中の機能名
        /// </summary>
        public FunctionName FunctionName { get; set; }
        /// <summary>
        /// 実行中の機能ごとのカメラ別実行状態リスト
        /// </summary>
        public Dictionary<string, FunctionRunningState> RunningStateList { get; set; } = new();


        /// <summary>
        /// The copy shares the same dictionary, so state changes made through either object are
        /// visible in both.
        /// </summary>
        public RunningState Clone()
        {
            return new RunningState()
            {
                FunctionName = FunctionName,
                RunningStateList = RunningStateList
            };
        }
    }
}
