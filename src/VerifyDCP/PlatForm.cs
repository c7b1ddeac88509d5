/*
 * Detects the Mono runtime by checking whether the type Mono.Runtime resolves.
 */
namespace VerifyDCP {
using System;

  public static class PlatForm  {
    public static bool IsRunningOnMono() {
      return Type.GetType("Mono.Runtime") != null;
    }
  }
}
