#!/usr/bin/env bash
# Builds the blog, serves a scratch copy of src/ the way serve.sh does, and checks
# each job through the web service and through the pages as a browser uses them.
set -uo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
site=http://localhost:49170
if curl -s -o /dev/null "$site/"; then
    echo "$site is in use: stop what serves it first"
    exit 1
fi
tmp=$(mktemp -d)
cp -r "$root/src" "$tmp/src"
rm -rf "$tmp/src/bin" "$tmp/src/obj"
"$root/serve.sh" "$tmp/src" > "$tmp/serve.log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null; wait $server; rm -rf "$tmp"' EXIT
for i in $(seq 120); do
    curl -sf -o /dev/null "$site/BlogService.asmx" && break
    sleep 1
done

passed=0
failed=0
check() {
    if [ "$2" = "$3" ]; then
        passed=$((passed + 1))
    else
        failed=$((failed + 1))
        printf 'FAIL: %s\n  got:  %s\n  want: %s\n' "$1" "$2" "$3"
    fi
}

soap() {
    curl -s -H 'Content-Type: text/xml; charset=utf-8' -H "SOAPAction: \"http://www.lanrorel.dk/$1\"" \
        --data-binary "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><$1 xmlns=\"http://www.lanrorel.dk/\">${2:-}</$1></soap:Body></soap:Envelope>" \
        "$site/BlogService.asmx" | sed -e 's/&lt;/</g; s/&gt;/>/g; s/&quot;/"/g; s/&amp;/\&/g'
}

add_entry() {
    soap AddEntry "<entry>$(printf '<entry username="%s" language="en-US"><title>%s</title><body>%s</body></entry>' "$1" "$2" "$3" | sed -e 's/&/\&amp;/g; s/</\&lt;/g; s/>/\&gt;/g')</entry>"
}

get() {
    curl -s -b "$tmp/jar" -c "$tmp/jar" "$site/$1" > "$tmp/page"
    cat "$tmp/page"
}

field() {
    sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" "$tmp/page"
}

postback() {
    local url=$1 fields=(--data-urlencode "__EVENTTARGET=$2" --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)"
        --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)")
    shift 2
    for f; do
        fields+=(--data-urlencode "$f")
    done
    curl -s -L -b "$tmp/jar" -c "$tmp/jar" "$site/$url" "${fields[@]}" > "$tmp/page"
    cat "$tmp/page"
}

posts() {
    tr -d '\r\n\t' <<< "$1" | grep -o '<legend>[^<]*\|_uiDate">[^<]*\|_uiTitle">[^<]*\|_uiBody">[^<]*' | sed 's/.*>//' | paste -sd'|'
}

menu() {
    grep -o '<li><a href="[^"]*">[^<]*' <<< "$1" | sed 's/<li><a href="//; s/">/ /' | paste -sd'|'
}

top='ctl00$ctl00$'
content='ctl00$ctl00$ContentPlaceHolder1$ContentPlaceHolder2$'

# The web service.
added=$(add_entry Ann A1 first; add_entry "O'Brien" B1 second; add_entry Ann A2 third)
check "service: AddEntry stores entries" "$(grep -o '<AddEntryResult>true' <<< "$added" | wc -l)" 3
check "service: GetUsernames names each author once" \
    "$(soap GetUsernames | grep -o '<username>[^<]*' | tr '\n' ' ')" "<username>Ann <username>O'Brien "
slice=$(soap GetEntries '<count>2</count><offset>1</offset>')
check "service: GetEntries gives the slice newest first with the count of all" \
    "$(grep -o '<result [^>]*>\|<title>[^<]*' <<< "$slice" | tr '\n' ' ')" '<result count="3" offset="1"> <title>B1 <title>A1 '
check "service: GetEntriesByUser gives only that author's" \
    "$(soap GetEntriesByUser "<username>O'Brien</username><count>5</count><offset>0</offset>" | grep -o '<title>[^<]*' | tr '\n' ' ')" '<title>B1 '
check "service: AddEntry refuses what is not an entry and stores nothing" \
    "$(soap AddEntry '<entry>not an entry</entry>' | grep -o '<AddEntryResult>[a-z]*'; soap GetEntries '<count>9</count><offset>0</offset>' | grep -o 'count="[0-9]*"')" \
    '<AddEntryResult>false
count="3"'

# New post, sent as the browser posts the form, stores the post and goes home.
get NewPost.aspx > /dev/null
check "new post: stored and first on the home page it redirects to" \
    "$(posts "$(postback NewPost.aspx '' "${content}uiUsername=Cy" "${content}uiLanguage=en-US" \
        "${content}uiTitle=C1" "${content}uiPostBody=fourth" "${content}uiSend=Send")" | cut -d'|' -f1,3,4)" "Cy|C1|fourth"

# The home page shows the three newest posts and a menu link per author.
home=$(get Default.aspx)
today=$(date +%m/%d/%Y)
check "home: the three newest posts" "$(posts "$home")" \
    "Cy|$today|C1|fourth|Ann|$today|A2|third|O&#39;Brien|$today|B1|second"
check "home: menu" "$(menu "$home")" \
    "/NewPost.aspx Write new post|/Default.aspx?username=Cy Cy|/Default.aspx?username=Ann Ann|/Default.aspx?username=O%27Brien O&#39;Brien"
add_entry "&lt;i&gt;Ev&lt;/i&gt;" E1 markup > /dev/null
check "home: an author's name with markup is shown as text" "$(posts "$(get Default.aspx)" | cut -d'|' -f1)" "&lt;i&gt;Ev&lt;/i&gt;"

# The author view, five at a time from offset.
for n in 3 4 5 6; do
    add_entry Ann "A$n" body > /dev/null
done
add_entry "Al &quot;Bo&quot; O'Neil" D1 quoted > /dev/null
ann=$(get "Default.aspx?username=Ann")
check "author: five newest of theirs" "$(posts "$ann" | tr '|' '\n' | grep '^A[0-9]$' | paste -sd' ')" "A6 A5 A4 A3 A2"
check "author: All in the menu" "$(menu "$ann" | tr '|' '\n' | tail -1)" "/Default.aspx All"
check "author: from offset" "$(posts "$(get "Default.aspx?username=Ann&offset=5")" | cut -d'|' -f3)" "A1"
check "author: names with quotes" "$(posts "$(get "Default.aspx?username=O%27Brien")" | cut -d'|' -f3) $(posts "$(get "Default.aspx?username=Al+%22Bo%22+O%27Neil")" | cut -d'|' -f3)" "B1 D1"
check "author: an unknown name shows no post" \
    "$(curl -s -o "$tmp/page" -w '%{http_code}' "$site/Default.aspx?username=Nobody") $(posts "$(cat "$tmp/page")")" "200 "

# The top bar posts its name, theme and language back when one of them changes.
choose() {
    postback "$1" "${top}$2" "${top}uiUsername=$3" "${top}uiTheme=$4" "${top}uiLanguage=$5"
}

# The theme chosen is in force at once and on later pages.
theme() {
    grep -o 'App_Themes/[A-Za-z]*/\|<option selected="selected" value="[A-Za-z]*"' <<< "$1" | head -2 | paste -sd' '
}
get Default.aspx > /dev/null
check "theme: Red at once" "$(theme "$(choose Default.aspx uiTheme '' Red en-US)")" \
    'App_Themes/Red/ <option selected="selected" value="Red"'
check "theme: Red kept" "$(theme "$(get NewPost.aspx)")" 'App_Themes/Red/ <option selected="selected" value="Red"'
check "theme: back to Green" "$(theme "$(choose NewPost.aspx uiTheme '' Green en-US)")$(theme "$(get Default.aspx)")" \
    'App_Themes/Green/ <option selected="selected" value="Green"App_Themes/Green/ <option selected="selected" value="Green"'

# The language chosen sets the posts' dates at once and on later pages.
check "language: da-DK at once and kept" \
    "$(posts "$(choose Default.aspx uiLanguage '' Green da-DK)" | cut -d'|' -f2) $(posts "$(get Default.aspx)" | cut -d'|' -f2)" \
    "$(date +%d-%m-%Y) $(date +%d-%m-%Y)"
check "language: back to en-US" "$(posts "$(choose Default.aspx uiLanguage '' Green en-US)" | cut -d'|' -f2)" \
    "$(date +%-m/%-d/%Y)"

# The name typed is shown in the top bar and prefilled on New post, also when
# it changes again in the same postback as another choice.
name() {
    grep -o "<input[^>]*name=\"$1uiUsername\"[^>]*>" <<< "$2" | grep -o 'value="[^"]*"'
}
choose Default.aspx uiUsername Zoe Green en-US > /dev/null
choose Default.aspx uiTheme Zed Red en-US > /dev/null
check "name: kept in the top bar and prefilled on New post" \
    "$(name "$top" "$(get Default.aspx)") $(name "$content" "$(get NewPost.aspx)") $(theme "$(cat "$tmp/page")")" \
    'value="Zed" value="Zed" App_Themes/Red/ <option selected="selected" value="Red"'

# The web service keeps all the posts sent at the same time.
before=$(soap GetEntries '<count>0</count><offset>0</offset>' | grep -o 'count="[0-9]*"' | tr -dc 0-9)
for n in $(seq 10); do
    add_entry "P$n" "P$n" "at once" > "$tmp/added$n" &
    pids+=($!)
done
wait "${pids[@]}"
check "service: AddEntry keeps posts sent at once" \
    "$(cat "$tmp"/added* | grep -o '<AddEntryResult>true' | wc -l) $(soap GetEntries '<count>0</count><offset>0</offset>' | grep -o 'count="[0-9]*"')" \
    "10 count=\"$((before + 10))\""

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
