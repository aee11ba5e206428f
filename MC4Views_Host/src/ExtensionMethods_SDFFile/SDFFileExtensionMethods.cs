/*
 * Decides whether a loaded device-settings file can be used with one of the supported target
 * platforms, and returns a FileTargetCheckResult that names the first reason it fails.
 */
using MC4Core;
using MC4File;

namespace MC4Views_Host.ExtensionMethods_SDFFile
{
    public static class SDFFileExtensionMethods
    {
        /// <summary>
        /// Checks to see if a file is supported.
        /// </summary>
        /// <returns>FileTargetCheckResult</returns>
        public static FileTargetCheckResult CheckFileTargetIsSupported(this SDFFile file)
        {
            // The checks run in order and the first failing one decides the result: a null file,
            // then a header major version other than 3, then the target match.
            if (file == null)
            {
                return FileTargetCheckResult.FileIsNull;
            }
            else if(file.Header.MajorVersionNumber != 3 )
            {
                return FileTargetCheckResult.FileMissingTargetDevice;
            }
            else
            {
                var header = file.Header as SDF_HeaderRecord_S3100;
                //get the targetID from the file and check to see if it is supported
                //by the current SDFTarget

                var deviceId = file.Target;  
                // The target ID strings are compared exactly against each supported target, and
                // TargetDeviceNotSupported is returned only when none of them matches.
                foreach(var target in TargetPlatformService.Default.SupportedTargets )
                {
                    if(deviceId.TargetIDString == target.TargetIDString)
                    {
                        return FileTargetCheckResult.OK;
                    }
                }
                return FileTargetCheckResult.TargetDeviceNotSupported;
            }
        }
    }
}
