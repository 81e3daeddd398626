namespace MSVMConfigTool
{
    /// <summary>
    /// 하드 디스크 드라이버에 관한 정보를 저장하는 클래스
    /// </summary>
    public class VMHardDiskData
    {        
        /// <summary>
        /// 백업 폴더 명
        /// </summary>
        private string newBackUpName = "";
        public string NewBackUpName
        {
            get { return newBackUpName; }
            set { newBackUpName = value; }
        }


        /// <summary>
        /// 하드 디스크 드라이버 파일 용량
        /// </summary>                        
        private ulong vmHardDiskFileSize = 0;
        public ulong VmHardDiskFileSize
        {
            get { return vmHardDiskFileSize; }
            set { vmHardDiskFileSize = value; }
        }

        /// <summary>
        /// 확장 여부
        /// </summary>
        private bool forExtend = true;
        /// <summary>
        /// Defaults to true for a new object.
        /// </summary>
        public bool ForExtend
        {
            get { return forExtend; }
            set { forExtend = value; }
        }

        /// <summary>
        /// 하드 디스크 드라이버 형식
        /// </summary>
        private int vmHardDiskFormat = 0;
        /// <summary>
        /// Format and type are plain integer codes. This class does not check their range.
        /// </summary>
        public int VmHardDiskFormat
        {
            get { return vmHardDiskFormat; }
            set { vmHardDiskFormat = value; }
        }

        /// <summary>
        /// 하드 디스크 드라이버 종류
        /// </summary>
        private int vmHardDiskType = 0;
        public int VmHardDiskType
        {
            get { return vmHardDiskType; }
            set { vmHardDiskType = value; }
        }

        /// <summary>
        /// 하드 디스크 드라이버 위치
        /// </summary>
        private string vmHardDiskLocation = "";
        public string VmHardDiskLocation
        {
            get { return vmHardDiskLocation; }
            set { vmHardDiskLocation = value; }
        }

        /// <summary>
        /// 하드 디스크 드라이버 파일 명
        /// </summary>
        private string vmHardDiskFileName = "";
        public string VmHardDiskFileName
        {
            get { return vmHardDiskFileName; }
            set { vmHardDiskFileName = value; }
        }

        /// <summary>
        /// 하드 디스크 드라이버 용량
        /// </summary>
        private ulong vmHardDiskSize = 0;
        public ulong VmHardDiskSize
        {
            get { return vmHardDiskSize; }
            set { vmHardDiskSize = value; }
        }

        /// <summary>
        /// 하드 디스크 드라이버 확장을 위해 남은 디스크 용량
        /// </summary>
        private ulong vmExpandableSize = 0;
        /// <summary>
        /// Separate from VmHardDiskSize. setValues never copies it, so it keeps whatever value was
        /// set before.
        /// </summary>
        public ulong VmExpandableSize
        {
            get { return vmExpandableSize; }
            set { vmExpandableSize = value; }
        }        
        
        
        /// <summary>
        /// 하드 디스크 드라이버의 용량 표현 단위
        /// </summary>
        private string vmHardDiskUnit = "";

        /// <summary>
        /// VMData 객체의 정보를 이용하여 VMHardDiskData객체의 정보를 설정한다.
        /// </summary>
        /// <param name="vd">VMData 객체</param>
        public void setValues(VMData vd)
        {
            // Only format, size, location, file name and type are copied from vd.HardDiskData.
            // NewBackUpName, VmHardDiskFileSize, ForExtend and VmExpandableSize keep their current
            // values. vd and its HardDiskData must not be null. The strings are copied by
            // reference, which is harmless because strings are immutable.
            vmHardDiskFormat = vd.HardDiskData.VmHardDiskFormat;
            vmHardDiskSize = vd.HardDiskData.VmHardDiskSize;
            vmHardDiskLocation = vd.HardDiskData.VmHardDiskLocation;
            vmHardDiskFileName = vd.HardDiskData.VmHardDiskFileName;
            vmHardDiskType = vd.HardDiskData.VmHardDiskType;
        }
    }
}
