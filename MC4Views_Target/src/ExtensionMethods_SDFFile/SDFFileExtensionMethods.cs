/*
 * Checks an SDFFile's target against the supported targets or against a given target ID string,
 * and writes a register snapshot from a DeviceDataStore, optionally followed by archive bytes,
 * into the file.
 */
using MC4File;
using MC4Core;
using MC4Data_Target;

namespace MC4Views_Target.ExtensionMethods_SDFFile
{
    public static class SDFFileExtensionMethods
    {
        public static FileTargetCheckResult CheckFileTargetIsSupported(this SDFFile file)
        {
            // Checks run in order: a null file returns ftcNoFile before Header is read, a header
            // major version other than 3 returns ftcNotSupported, and only then is the target
            // compared.
            if (file == null)
                return FileTargetCheckResult.ftcNoFile;

            if (file.Header.MajorVersionNumber != 3)
                return FileTargetCheckResult.ftcNotSupported;

            SDF_HeaderRecord_S3100 headerData = file.Header as SDF_HeaderRecord_S3100;
            TargetDevice fileTarget = file.Target;

            // Targets match by TargetIDString alone; the first equal one returns
            // ftcFileTargetSupported, and an empty list ends in ftcFileTargetNotSupported.
            foreach (TargetDevice target in TargetPlatformService.Default.SupportedTargets)
            {
                if (fileTarget.TargetIDString == target.TargetIDString)
                    return FileTargetCheckResult.ftcFileTargetSupported;
            }
            return FileTargetCheckResult.ftcFileTargetNotSupported;
        }

        public static FileTargetCheckResult CheckFileTargetMatches(this SDFFile file, string ATargetIDString)
        {
            if (file == null)
                return FileTargetCheckResult.ftcNoFile;

            if (file.Header.MajorVersionNumber != 3)
                return FileTargetCheckResult.ftcNotSupported;

            SDF_HeaderRecord_S3100 headerData = file.Header as SDF_HeaderRecord_S3100;
            TargetDevice fileTarget = file.Target;

            // String == is an ordinal comparison, so IDs that differ only in case do not match.
            if (fileTarget.TargetIDString == ATargetIDString)
                return FileTargetCheckResult.ftcFileTargetAndCurrentTargetMatch;

            return FileTargetCheckResult.ftcFileTargetAndCurrentTargetDoNotMatch;
        }

        public static void ImportDeviceDataStore(this SDFFile AFile, DeviceDataStore ADDS)
        {
            AFile.ImportDeviceDataStoreToGroupRecord(ADDS.GenerateByteArrayFromRegisters());
        }

        public static void ImportDataStoreAndArchiveData(this SDFFile AFile, DeviceDataStore ADDS, byte[] AData)
        {
            AFile.ImportDeviceDataStoreToGroupRecord(ADDS.GenerateByteArrayFromRegisters());
            // The archive bytes are appended only after the register snapshot has been imported.
            AFile.AppendArchiveData(AData);
        }
    }
}
