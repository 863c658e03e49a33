// Stand-in for AForge.Video.DirectShow's FilterInfoCollection: the devices of a category.
// This machine has one camera, the generated one of VideoCaptureDevice.
using System;
using System.Collections;

namespace AForge.Video.DirectShow
{
    public class FilterInfoCollection : CollectionBase
    {
        public FilterInfoCollection(Guid category)
        {
            // Only the one generated camera; AForge enumerates DirectShow devices.
            if (category == FilterCategory.VideoInputDevice)
            {
                InnerList.Add(new FilterInfo(VideoCaptureDevice.GeneratedCameraName, VideoCaptureDevice.GeneratedCameraMoniker));
            }
        }

        public FilterInfo this[int index]
        {
            get { return (FilterInfo)InnerList[index]; }
        }
    }
}
