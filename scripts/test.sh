#!/usr/bin/env bash
# 安装所缺软件包、启动服务、编译并运行全部测试
set -e
cd "$(dirname "$0")/.."
bash scripts/install.sh
source scripts/services.sh
start_services
trap stop_services EXIT
export MONO_IOMAP=all
xvfb-run -a dotnet test tests/IMS.Tests/IMS.Tests.csproj 2>&1 | tee "$IMS_VAR/test.log"
rc=${PIPESTATUS[0]}
# 汇总行：N passed, N failed
sed -nE 's/.*Failed: +([0-9]+), Passed: +([0-9]+).*/\2 passed, \1 failed/p' "$IMS_VAR/test.log" | tail -1
exit $rc
