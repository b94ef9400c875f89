/*
 * Carries a clicked time, in seconds of the day, from ScheduleBar to TimePointClicked handlers.
 */
using System;

namespace ALTATO.PlatformClient.UControls
{
    ///<summary>
    ///TimePointClickEvent 事件的自定义EventArgs类
    ///</summary>
   public class TimePointArgs : EventArgs
   {
       public Int32 _timePoint;
       public TimePointArgs(Int32 timePoint)
       {
           this._timePoint = timePoint;
       }
   }
}
