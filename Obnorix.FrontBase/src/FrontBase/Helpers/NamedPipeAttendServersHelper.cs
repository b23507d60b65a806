/*
 * Starts a named-pipe listener for attendance messages and passes each message to receivers
 * registered by key. Receivers live in a static concurrent dictionary that AddReceiver and
 * RemoveReceiver maintain. StartupPipeServer creates the pipe and hands
 * NamedPipeServerHelper.ListenMessage a string callback, which that helper calls on the main
 * form's thread. The callback parses the text into AttendPipeJson and routes it. The
 * card-number-edit receiver and the batch-bind receiver each get the message when present. The
 * today-attendance receiver gets it only when neither of them received it.
 */
using System;
using System.Collections.Generic;
using System.IO.Pipes;
using System.Windows.Forms;
using Newtonsoft.Json;
using Obnorix.FrontBase.Consts;
using Obnorix.FrontBase.ViewModels;
using System.Collections.Concurrent;

namespace Obnorix.FrontBase.Helpers
{
    public class NamedPipeAttendServersHelper
    {
        /// <summary>
        /// These three keys are the only ones the router looks up; other names can be registered
        /// but are never called.
        /// </summary>
        public readonly static string KEY_TODAY_ATTEND_RECEIVER = "TODAY_ATTEND_RECEIVER";
        public readonly static string KEY_CARD_NUM_EDIT_RECEIVER = "CARD_NUM_EDIT_RECEIVER";
        public readonly static string KEY_BATCH_BIND_RECEIVER = "BATCH_BIND_RECEIVER";

        /// <summary>
        /// 接收管道消息监听器
        /// </summary>
        private static IDictionary<string, Action<AttendPipeJson>> dicPipeMessageReceiverAction = new ConcurrentDictionary<string, Action<AttendPipeJson>>();

        public static void StartupPipeServer()
        {
            // Up to 4 server instances may share the pipe name.
            var pipeServerStream = NamedPipeServerHelper.CreatePipeServer(NamedPipeConst.ATTEND_PIPE,
                4);
            var pipeMessageReceiverAction = new Action<string>(
                (msg) =>
                {
                    // ListenMessage has already parsed this text and passed over bad or null
                    // messages, so this second parse works on a message known to be valid.
                    AttendPipeJson reAttendPipeJson = JsonConvert.DeserializeObject<AttendPipeJson>(msg);
                    if (reAttendPipeJson == null)
                    {
                        return;
                    }

                    // Examples: with card-edit and today registered, only card-edit runs; with
                    // card-edit and batch-bind, both run in that order; with only today, today
                    // runs.
                    bool isNeedReceive = true;
                    //优先向编辑卡号消息监听器传递消息
                    if (dicPipeMessageReceiverAction.ContainsKey(KEY_CARD_NUM_EDIT_RECEIVER))
                    {
                        Action<AttendPipeJson> cardNumEditMsgReceiver = dicPipeMessageReceiverAction[KEY_CARD_NUM_EDIT_RECEIVER];
                        // A null action stored under a key counts as absent, so it does not keep
                        // the today receiver from running.
                        if (cardNumEditMsgReceiver != null)
                        {
                            cardNumEditMsgReceiver.Invoke(reAttendPipeJson);
                            isNeedReceive = false;
                        }
                    }

                    //优先向批量绑定消息监听器传递消息
                    if (dicPipeMessageReceiverAction.ContainsKey(KEY_BATCH_BIND_RECEIVER))
                    {
                        Action<AttendPipeJson> batchBindMsgReceiver = dicPipeMessageReceiverAction[KEY_BATCH_BIND_RECEIVER];
                        if (batchBindMsgReceiver != null)
                        {
                            batchBindMsgReceiver.Invoke(reAttendPipeJson);
                            isNeedReceive = false;
                        }
                    }

                    //最后向今日打卡消息监听器传递消息
                    if (isNeedReceive && dicPipeMessageReceiverAction.ContainsKey(KEY_TODAY_ATTEND_RECEIVER))
                    {
                        Action<AttendPipeJson> todayAttendMsgReceiver = dicPipeMessageReceiverAction[KEY_TODAY_ATTEND_RECEIVER];
                        if (todayAttendMsgReceiver != null)
                        {
                            todayAttendMsgReceiver.Invoke(reAttendPipeJson);
                        }
                    }
                }
                );
            // Listening continues in the background; this method returns at once.
            NamedPipeServerHelper.ListenMessage(pipeServerStream, pipeMessageReceiverAction);
        }

        /// <summary>
        /// 添加管道接收消息后的监听器
        /// </summary>
        /// <param name="receiverName">receiver的名称</param>
        /// <param name="receiverAction">消息监听器方法</param>
        public static void AddReceiver(string receiverName, Action<AttendPipeJson> receiverAction)
        {
            // Registering an existing name replaces its action, so the last registration wins.
            if (dicPipeMessageReceiverAction.ContainsKey(receiverName))
            {
                dicPipeMessageReceiverAction.Remove(receiverName);
            }
            dicPipeMessageReceiverAction.Add(receiverName, receiverAction);
        }

        /// <summary>
        /// 删除管道接收消息后的监听器
        /// </summary>
        /// <param name="receiverName">receiver的名称</param>
        public static void RemoveReceiver(string receiverName)
        {
            // Removing a name that is not registered does nothing.
            if (dicPipeMessageReceiverAction.ContainsKey(receiverName))
            {
                dicPipeMessageReceiverAction.Remove(receiverName);
            }
        }
    }
}
