#!/bin/bash
trap 'pkill nginx; pkill -f fastcgi-mono; service postgresql stop' EXIT
bash start.sh || exit 1
su postgres -c "dropdb -f --if-exists WebApplication1"
U=http://localhost:8080 p=0 f=0
for i in {1..60}; do curl -sf $U/Yetenek >/dev/null && break; sleep 2; done
c() { curl -sLb/tmp/j -c/tmp/j $U/$1 "${@:2}"; }
t() { if grep -qzP "(?s)$2" <<<"$r"; then p=$((p+1)); else f=$((f+1)); echo "FAIL: $1"; fi; }
Y=Yetenek/YeniYetenek E=Yetenek/YetenekD%C3%BCzenle/1 S=SosyalMedya/Ekle G=SosyalMedya/SayfaGetir/1
r=$(c $Y; c $Y -d yetenek=Go\&oran=90; c $Y -d yetenek=Qt\&oran=)
t "add skills" 'name="oran".*Go 90.*Qt 0'
r=$(c $E; c $E -d id=1\&yetenek=C\&oran=80)
t "edit a skill" 'value="Go".*value="90".*C 80'
T=__RequestVerificationToken=$(grep -oPm1 'hidden" value="\K[^"]+' <<<"$r")
r=$(c Yetenek/YetenekSil/2; c Yetenek; c Yetenek/YetenekSil/2 -d $T)
t "delete a skill" 'Qt.*C 80(?!.*Qt)'
r=$(c $S; c $S -d ad=A\&link=a.b\&icon=i\&durum=false; c $S -d ad=B\&link=b.c\&icon=j\&durum=true)
t "add links" 'name="durum".*A a.b i False.*B b.c j True'
r=$(c $G; c $G -d id=1\&ad=X\&link=x.y\&icon=k\&durum=false)
t "edit a link" 'value="A".*value="a.b".*X x.y k True'
r=$(c SosyalMedya/Sil/2; c SosyalMedya; c SosyalMedya/Sil/2 -d $T)
t "hide a link" 'B b.c j True.*B b.c j False'
echo "$p passed, $f failed"
[ $f = 0 ]
