#!/usr/bin/env bash
# 安装所缺软件包、启动服务、编译并运行全部测试
set -e
cd "$(dirname "$0")/.."
bash scripts/install.sh
source scripts/services.sh
trap stop_services EXIT
export MONO_IOMAP=all

# 每个测试的结果逐条列出；一个测试 5 分钟无进展即结束测试进程并报出该测试(不再无限挂起)
run_tests() {
    start_services
    set +e
    xvfb-run -a dotnet test tests/IMS.Tests/IMS.Tests.csproj --logger "console;verbosity=normal" \
        --blame-hang-timeout 5m --blame-hang-dump-type none 2>&1 | tee "$IMS_VAR/test.log"
    rc=${PIPESTATUS[0]}
    set -e
}

run_tests
# Mono 的 libgdiplus 偶尔在本机代码中崩溃(终结器释放字体时)，测试进程随之中止或挂起。
# 只在测试进程中止时，用重建的数据库重跑一次；测试本身的失败不重跑。
if grep -q "Test Run Aborted" "$IMS_VAR/test.log"; then
    echo "测试进程中止，重新启动服务后重跑一次"
    run_tests
fi
# 汇总行：N passed, N failed
passed=$(sed -nE 's/^ +Passed: +([0-9]+).*/\1/p' "$IMS_VAR/test.log" | tail -1)
failed=$(sed -nE 's/^ +Failed: +([0-9]+).*/\1/p' "$IMS_VAR/test.log" | tail -1)
echo "${passed:-0} passed, ${failed:-0} failed"
exit $rc
