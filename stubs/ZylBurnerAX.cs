// Stand-in for the ZylBurnerAX ActiveX control, which cannot be had on this machine. It is found
// by its ProgID through Interaction.CreateObject, and does the control's work by running the
// recorder tool (the NeroCmd stand-in beside this assembly) and returning its exit code.
// It is its own connection point for IZylBurnerAXEvents: after each command it calls OnSuccess, or
// OnError with the tool's exit code, on every advised sink in the order they were advised.
// Members that nothing here calls throw NotImplementedException.
namespace ZylBurnerAXStub
{
    [System.Runtime.InteropServices.ProgId("ZylBurnerAXControl.ZylBurnerAX")]
    public class ZylBurnerAX : ZylBurnerAXControl.IZylBurnerAX, System.Runtime.InteropServices.UCOMIConnectionPointContainer, System.Runtime.InteropServices.UCOMIConnectionPoint
    {
        private readonly string neroCmdLocation = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(new System.Uri(typeof(ZylBurnerAX).Assembly.CodeBase).LocalPath), "NeroCmd");
        
        private System.Collections.ArrayList files = new System.Collections.ArrayList();
        
        private bool dvd;
        
        private System.Collections.Generic.SortedList<int, ZylBurnerAXControl.IZylBurnerAXEvents> sinks = new System.Collections.Generic.SortedList<int, ZylBurnerAXControl.IZylBurnerAXEvents>();
        
        private int lastCookie;
        
        public bool DVD
        {
            get
            {
                return this.dvd;
            }
            set
            {
                this.dvd = value;
            }
        }
        
        public System.Collections.IList Files
        {
            get
            {
                return this.files;
            }
        }
        
        public int Burn(string Drive)
        {
            return this.BurnData(Drive);
        }
        
        public int BurnData(string Drive)
        {
            return this.Write(Drive, ZylBurnerAXControl.TxDiskType.dtData);
        }
        
        public int BurnAudio(string Drive)
        {
            return this.Write(Drive, ZylBurnerAXControl.TxDiskType.dtAudio);
        }
        
        public int BurnVideo(string Drive)
        {
            return this.Write(Drive, ZylBurnerAXControl.TxDiskType.dtVideo);
        }
        
        public int BurnSuperVideo(string Drive)
        {
            return this.Write(Drive, ZylBurnerAXControl.TxDiskType.dtSuperVideo);
        }
        
        public int BurnDVDVideo(string Drive)
        {
            return this.Write(Drive, ZylBurnerAXControl.TxDiskType.dtDVDVideo);
        }
        
        public int BurnImage(string FileName, string Drive)
        {
            return this.Run("--image --drive " + Drive + this.Media() + " " + Quote(FileName));
        }
        
        public int Erase(string Drive, bool FullErase)
        {
            return this.Run("--erase --drive " + Drive + (FullErase ? " --entire" : ""));
        }
        
        public int Eject(string Drive)
        {
            return this.Run("--eject --drive " + Drive);
        }
        
        public string GetNeroCmdLocation()
        {
            throw new System.NotImplementedException();
        }
        
        public void SetNeroCmdLocation(string strNeroPath)
        {
            throw new System.NotImplementedException();
        }
        
        public int DrawTextBiDiModeFlagsReadingOnly()
        {
            throw new System.NotImplementedException();
        }
        
        public void InitiateAction()
        {
            throw new System.NotImplementedException();
        }
        
        public bool IsRightToLeft()
        {
            throw new System.NotImplementedException();
        }
        
        public bool UseRightToLeftReading()
        {
            throw new System.NotImplementedException();
        }
        
        public bool UseRightToLeftScrollBar()
        {
            throw new System.NotImplementedException();
        }
        
        public void SetSubComponent(bool IsSubComponent)
        {
            throw new System.NotImplementedException();
        }
        
        public void AboutBox()
        {
            throw new System.NotImplementedException();
        }
        
        private int Write(string drive, ZylBurnerAXControl.TxDiskType kind)
        {
            System.Text.StringBuilder args = new System.Text.StringBuilder("--write --drive " + drive + this.Media() + " --kind " + kind.ToString().Substring(2));
            foreach (object file in this.files)
            {
                args.Append(" ").Append(Quote(file.ToString()));
            }
            return this.Run(args.ToString());
        }
        
        private string Media()
        {
            return this.dvd ? " --dvd" : "";
        }
        
        private static string Quote(string path)
        {
            return "\"" + path + "\"";
        }
        
        private int Run(string arguments)
        {
            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(this.neroCmdLocation, arguments);
            info.UseShellExecute = false;
            using (System.Diagnostics.Process process = System.Diagnostics.Process.Start(info))
            {
                process.WaitForExit();
                foreach (ZylBurnerAXControl.IZylBurnerAXEvents sink in this.sinks.Values)
                {
                    if (process.ExitCode == 0)
                    {
                        sink.OnSuccess();
                    }
                    else
                    {
                        sink.OnError(process.ExitCode);
                    }
                }
                return process.ExitCode;
            }
        }
        
        /// <summary>
        /// The point is handed out as a COM object, because the event provider releases it with
        /// Marshal.ReleaseComObject.
        /// </summary>
        public void FindConnectionPoint(ref System.Guid riid, out System.Runtime.InteropServices.UCOMIConnectionPoint ppCP)
        {
            if (riid != typeof(ZylBurnerAXControl.IZylBurnerAXEvents).GUID)
            {
                throw new System.Runtime.InteropServices.COMException("No connection point for " + riid, unchecked((int)0x80040200));
            }
            System.IntPtr unknown = System.Runtime.InteropServices.Marshal.GetIUnknownForObject(this);
            ppCP = (System.Runtime.InteropServices.UCOMIConnectionPoint)System.Runtime.InteropServices.Marshal.GetTypedObjectForIUnknown(unknown, typeof(ZylBurnerAXControl.ZylBurnerAXClass));
            System.Runtime.InteropServices.Marshal.Release(unknown);
        }
        
        /// <summary>
        /// Throws here, whereas a COM connection point container's EnumConnectionPoints gives back
        /// an enumerator over its points.
        /// </summary>
        public void EnumConnectionPoints(out System.Runtime.InteropServices.UCOMIEnumConnectionPoints ppEnum)
        {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Throws here, whereas a COM connection point's GetConnectionInterface gives back the IID
        /// of its outgoing interface.
        /// </summary>
        public void GetConnectionInterface(out System.Guid pIID)
        {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Throws here, whereas a COM connection point's GetConnectionPointContainer gives back the
        /// container it came from.
        /// </summary>
        public void GetConnectionPointContainer(out System.Runtime.InteropServices.UCOMIConnectionPointContainer ppCPC)
        {
            throw new System.NotImplementedException();
        }
        
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (ZylBurnerAXControl.IZylBurnerAXEvents)pUnkSink);
        }
        
        /// <summary>
        /// A cookie that no sink holds is silently ignored by SortedList.Remove here, whereas a COM
        /// connection point's Unadvise fails with CONNECT_E_NOCONNECTION.
        /// </summary>
        public void Unadvise(int dwCookie)
        {
            this.sinks.Remove(dwCookie);
        }
        
        public void EnumConnections(out System.Runtime.InteropServices.UCOMIEnumConnections ppEnum)
        {
            throw new System.NotImplementedException();
        }
    }
}
