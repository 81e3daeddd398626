using System;

namespace MSVMConfigTool
{
    /// <summary>
    /// Host의 메모리 정보를 저장하는 클래스
    /// </summary>
    public class HostMemoryData
    {
        private ulong totalSize = 0;
        /// <summary>
        /// Host의 메모리 사이즈
        /// </summary>
        public ulong TotalSpace
        {
            get { return totalSize; }
            set { totalSize = value; }
        }

        private ulong freeSize = 0;
        /// <summary>
        /// Host의 남은 메모리 사이즈
        /// </summary>
        public ulong FreeSpace
        {
            get { return freeSize; }
            set { freeSize = value; }
        }

        private double usage = 0;
        /// <summary>
        /// Host의 사용중인 메모리의 비율을 반환하는 함수
        /// </summary>
        /// <returns> Host의 사용중인 메모리의 비율을 0에서 100 사이의 실수로 반환한다. </returns>
        public double getUsedPercentage()
        {            
            // host의 메모리 총 양 * 1024는 바이트 단위라서 host의 남은 메모리 양에 곱해줘야 한다.
            ulong freebyte = freeSize * 1024;

            // freeSize is multiplied by 1024 to match the units of totalSize. Example: total
            // 8,589,934,592 and free 4,194,304 give freebyte 4,294,967,296 and a result of 50.00.
            // freebyte must not exceed totalSize, because the ulong subtraction would wrap around.
            // A totalSize of 0 gives NaN from the double division.
            usage = (totalSize - freebyte) * 100.0 / totalSize;
            // The value is rounded to two decimals, so the free percentage from getFreePercentage
            // is also limited to two decimals.
            usage = Math.Round(usage, 2);

            return usage;
        }

        /// <summary>
        /// Host의 남은 메모리의 비율을 반환하는 함수
        /// </summary>
        /// <returns> Host의 남은 메모리의 비율을 0에서 100사이의 실수로 반환한다. </returns>
        public double getFreePercentage()
        {
            // This recomputes the used percentage from the current fields on every call, so
            // setting TotalSpace or FreeSpace is reflected right away.
            return 100.0 - getUsedPercentage();
        }
    }
}
