/*
 * Exposes attendance-machine operations to remoting clients. Deriving from MarshalByRefObject
 * makes callers in other application domains or processes work on a proxy to this instance rather
 * than on a copy. Each method forwards directly to MonitorAttendMachineLocator, so every instance
 * shares one static helper and one disconnect type, and a connection made by one call is the one
 * that later calls use.
 */
using Obnorix.Commons.Models;
using Obnorix.Monitor.Interfaces;
using Obnorix.Monitor.SDKs;
using Obnorix.Monitor.Statics;
using Obnorix.Monitor.Tools;
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Threading;

namespace Obnorix.Monitor
{
    public class MonitorAttendMachineService : MarshalByRefObject, IRemoteAttendMachineService
    {

        #region 基本方法

         public void ConnByLAN(string ip, int port, string password)
         {
            MonitorAttendMachineLocator.AttendMachineHelper.ConnByLAN(ip, port, password);
         }

         public void ConnByCOM(string machince, int comId, int baudRate, string password)
         {
             MonitorAttendMachineLocator.AttendMachineHelper.ConnByCOM(machince, comId, baudRate, password);
         }

         public bool GetIsConnected()
         {
             return MonitorAttendMachineLocator.AttendMachineHelper.IsConnected;
         }
        
         /// <summary>
         /// Does not touch the helper; it only raises the locator's OnSetAttendMachineCallback
         /// event for whatever handler has registered.
         /// </summary>
         public void SetAttendMachine()
         {
             MonitorAttendMachineLocator.SetAttendMachineCallback();
         }

         public void DisConnected()
         {
             MonitorAttendMachineLocator.AttendMachineHelper.DisConnected();
         }

         /// <summary>
         /// Only stores the value in the locator's static property, where it is shared by all
         /// instances.
         /// </summary>
         public void SetDisConnectedType(string type)
         {
             MonitorAttendMachineLocator.DisConnectedType = type;
         }

         #endregion

         public IList<CardUserInfo> GetAllUserInfoList()
         {
             return MonitorAttendMachineLocator.AttendMachineHelper.GetAllUserInfoList();
         }

         public bool RemoveByUseId(int UserId)
         {
             return MonitorAttendMachineLocator.AttendMachineHelper.RemoveByUseId(UserId);
         }

         public void SetCardUserInfo(string cardNum, string userId, string studentName)
         {
             MonitorAttendMachineLocator.AttendMachineHelper.SetCardUserInfo(cardNum, userId, studentName);
         }
    }
}
