set -e
dotnet build src
test "$(mono stubs/bin/Debug/net472/Game.exe src/bin/Debug/net472/BigFuckingSwords.dll BigFuckingSwords.SubModule 110)" = 210
echo "1 passed, 0 failed"
