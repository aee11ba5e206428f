/*
 * Contract exposing product name, product code, register table number and firmware version values.
 */
using System;

namespace MC4Core
{
  public interface IMC4ViewModuleInfo
  {
    string GetProductName();
    UInt32 GetProductCode();
    UInt32 GetRegisterTableNumber();
    float GetFirmwareVersion();
  }
}
