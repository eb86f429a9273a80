#!/usr/bin/env bash
# Installs what is missing (Mono, its Windows Forms, Xvfb), builds every project and runs all
# tests under Mono with a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
packages="mono-devel libmono-system-windows-forms4.0-cil xvfb xauth"
if ! dpkg -s $packages >/dev/null 2>&1; then
  sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
  $sudo apt-get update
  DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y --no-install-recommends $packages
fi
dotnet build SecurView.slnx
packages_dir=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
timeout 600 xvfb-run -a mono "$packages_dir/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/bin/Debug/net48/SecurView.Tests.dll
