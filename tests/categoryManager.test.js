// Drives the started site (start.sh) in Debian's Chromium, as a user would.
const { test, before, after, beforeEach, afterEach } = require('node:test');
const assert = require('node:assert');
const { execFileSync } = require('node:child_process');
const { chromium } = require('playwright-core');

const url = '/CategoryManager/Index';
const sql = (query) => execFileSync('mysql', ['-N', 'manage', '-e', query], { encoding: 'utf8' });
const rows = () => page.$$eval('#tblist tbody tr', (trs) =>
    trs.map((tr) => Array.from(tr.querySelectorAll('td'), (td) => td.textContent.trim()).slice(1)));
const addCategory = async (name, parent, sortNo) => {
    await page.click('button:has-text("添加")');
    await page.fill('#Name', name);
    await page.selectOption('#ParentId', { label: parent });
    await page.fill('#SortNo', sortNo);
    await Promise.all([page.waitForEvent('load'), page.click('button:has-text("保存")')]);
};
let browser, page;

before(async () => {
    browser = await chromium.launch({
        executablePath: '/usr/bin/chromium',
        args: ['--no-sandbox', '--disable-gpu', '--disable-background-networking', '--disable-component-update',
            '--disable-sync', '--no-first-run'],
    });
});
after(() => browser.close());
beforeEach(async () => {
    sql('DELETE FROM Category');
    page = await browser.newPage({ baseURL: 'http://127.0.0.1:8080' });
});
afterEach(() => page.close());

test('the page lists the stored categories in SortNo order', async () => {
    sql("INSERT INTO Category (Name, SortNo) VALUES ('乙类', 2), ('丙类', 3), ('甲类', 1)");
    await page.goto(url);
    assert.deepStrictEqual(await rows(), [['甲类', '1'], ['乙类', '2'], ['丙类', '3']]);
});

test('添加 saves new categories from the modal, and a category without a name is refused', async () => {
    await page.goto(url);
    await addCategory('上级', '', '2');
    await addCategory('下级', '上级', '1');
    assert.deepStrictEqual(await rows(), [['下级', '1'], ['上级', '2']]);
    assert.strictEqual(sql("SELECT c.ParentId = p.Id FROM Category c, Category p WHERE c.Name = '下级' AND p.Name = '上级'"), '1\n');

    await page.click('button:has-text("添加")');
    await page.click('button:has-text("保存")');
    assert.ok(await page.isVisible('#Name-error'));
    const refused = await page.request.post('/CategoryManager/Add', { form: { Name: ' ', SortNo: '3' } });
    assert.deepStrictEqual(await refused.json(), { success: false, message: '分类名称不能为空' });
    assert.strictEqual(sql('SELECT COUNT(*) FROM Category'), '2\n');
});
