/*
 * Groups one device's state into a single object: an online flag plus eleven parameter, status and
 * mode parts, each exposed through a plain get/set property. The constructor creates every part up
 * front, so a new instance has no null parts until a setter replaces one. It then seeds the
 * equalizer gains and passes them on to the volume parameters.
 */
using System.Windows.Forms;
using AppHelper;
using log4net;

namespace DevOperate
{
    public class DevMess
    {
        private bool online;
        DevEqPar eqPar;
        DevRevPar revPar;
        DevBatStat batStat;
        DevBleStat bleStat;
        DevInfo info;
        DevLedMode ledMode;
        DevLedStat ledStat;
        DevLevel level;
        DevVolStat volStat;
        DevVolPar volPar;
        DevVolMode volMode;


        public DevMess()
        {
            this.BatStat = new DevBatStat();
            this.BleStat = new DevBleStat();
            this.EqPar = new DevEqPar();
            this.Info = new DevInfo();
            this.LedMode = new DevLedMode();
            this.LedStat = new DevLedStat();
            this.Level = new DevLevel();
            this.RevPar = new DevRevPar();
            this.VolStat = new DevVolStat();
            this.VolPar = new DevVolPar();
            this.VolMode = new DevVolMode();
            //初始化数据值
            for (int i = 0; i < this.EqPar.EqGains.Gains.Length; i++)
            {
                // Every gain slot starts at 24. This relies on DevEqPar having already built
                // EqGains and its Gains array, or the loop throws NullReferenceException.
                this.EqPar.EqGains.Gains[i] = 24;
            } 
            // Runs after the loop and after VolPar exists, so the volume parameters receive the
            // already seeded gains. If the Gains setter keeps the reference, the two parts share
            // one array and later edits through either show in both.
            this.VolPar.EqGains.Gains = this.EqPar.EqGains.Gains;   
        }

        /// <summary>
        /// False by default, and nothing in this class ever sets it, so callers must update it
        /// themselves.
        /// </summary>
        public bool Online
        {
            get { return online; }
            set { online = value; }
        }
        

        public DevEqPar EqPar
        {
            get { return eqPar; }
            set { eqPar = value; }
        }

        public DevRevPar RevPar
        {
            get { return revPar; }
            set { revPar = value; }
        }

        

        public DevBatStat BatStat
        {
            get { return batStat; }
            set { batStat = value; }
        }

        

      

        public DevBleStat BleStat
        {
            get { return bleStat; }
            set { bleStat = value; }
        }

        

        public DevInfo Info
        {
            get { return info; }
            set { info = value; }
        }

        

        public DevLedMode LedMode
        {
            get { return ledMode; }
            set { ledMode = value; }
        }

       

        public DevLedStat LedStat
        {
            get { return ledStat; }
            set { ledStat = value; }
        }

        public DevLevel Level
        {
            get { return level; }
            set { level = value; }
        }

        

        public DevVolStat VolStat
        {
            get { return volStat; }
            set { volStat = value; }
        }

        

        public DevVolPar VolPar
        {
            get { return volPar; }
            set { volPar = value; }
        }

        public DevVolMode VolMode
        {
            get { return volMode; }
            set { volMode = value; }
        }
    }
}
