dotnet build
timeout -k 9 30 mono-service --no-daemon -l:bin/lock bin/Debug/net48/SMEVService.exe >bin/log 2>&1
cat bin/log
grep -q started bin/log && grep -q "shutting down" bin/log
