#!/usr/bin/env bash
# 安装所缺软件包、启动服务、编译并运行全部测试
set -e
cd "$(dirname "$0")/.."
bash scripts/install.sh
source scripts/services.sh
start_services
trap stop_services EXIT
export MONO_IOMAP=all
xvfb-run -a dotnet test tests/IMS.Tests/IMS.Tests.csproj
