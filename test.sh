#!/bin/bash
# Builds, starts the service on a new database and checks the XML of its four calls.
dotnet build src || exit 1
dir=$(mktemp -d)
sqlite3 "$dir/ezsocio.db" < src/schema.sql
url=http://localhost:8731
(cd "$dir" && exec mono "$OLDPWD/src/bin/Debug/net48/Backend.exe" $url/) &
pid=$!
trap 'kill $pid; rm -rf "$dir"' EXIT
for i in $(seq 60); do curl -s $url/user/login/x/y > /dev/null && break; sleep 1; done
passed=0 failed=0
check() # name, path, expected part of the answer
{
    if curl -s "$url/$2" | grep -qF "$3"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAILED: $1"; fi
}
check "register" user/register/alice/pw1 "<Email>alice</Email><Id>1</Id><Password>pw1</Password><TrueName>alice</TrueName>"
check "register second" user/register/bob/pw2 "<Id>2</Id>"
check "register taken name" user/register/bob/pw3 "<Fault"
check "login" user/login/bob/pw2 ">2</int>"
check "login wrong password" user/login/bob/pw1 ">0</int>"
sqlite3 "$dir/ezsocio.db" "INSERT INTO Friend VALUES (1, 2)"
check "are friends" friends/arefriend/1/2 ">true</boolean>"
check "not friends" friends/arefriend/2/1 ">false</boolean>"
check "get friends" friends/getfriends/1 "<Email>bob</Email><Id>2</Id><Password i:nil=\"true\"/>"
echo "$passed passed, $failed failed"
[ $failed -eq 0 ]
