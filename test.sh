#!/bin/bash
# Starts the site, checks each job with curl, then stops it.
cd "$(dirname "$0")"
./start.sh & pid=$!
u=http://127.0.0.1:8080
for i in $(seq 60); do curl -sf -m 60 -o /dev/null $u/Home/GetIP && break; sleep 2; done
pass=0 fail=0
check()
{
    if curl -s -m 120 "${@:3}" | grep -q "$2"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi
}
check "GetIP without a header" '^127\.0\.0\.1$' $u/Home/GetIP
check "GetIP with X-Forwarded-For" '^203\.0\.113\.7$' -H "X-Forwarded-For: 203.0.113.7" $u/Home/GetIP
check "GetIP with an empty X-Forwarded-For" '^127\.0\.0\.1$' -H "X-Forwarded-For;" $u/Home/GetIP
check "GetIP answers plain text" 'text/plain' -i $u/Home/GetIP
check "home page links" '/Home/GetIP.*/Home/About.*/Home/Contact' $u/
check "About" 'Your application description page\.' $u/Home/About
check "Contact" 'Your contact page\.' $u/Home/Contact
kill $pid; nginx -p "$PWD/" -c nginx.conf -s stop
echo "$pass passed, $fail failed"
[ $fail = 0 ]
